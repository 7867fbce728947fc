/*
 * Asks for the catalogue licence key and activates it for this computer through
 * Utils.ActivateLicense; the server's answer (or the reason the key was refused) is shown in the
 * form. setMessge lets the caller show why the stored key was not accepted.
 */
using System;
using System.Windows.Forms;
using CustomControls;

namespace QuariRel
{
    public partial class frmAddLicense : Form
    {
        public frmAddLicense()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows a message (for example the licence server's reason for a refusal) under the key.
        /// </summary>
        public void setMessge(string message)
        {
            lblMessage.Text = message;
        }

        /// <summary>
        /// A blank key is not sent. Otherwise the key is activated for this computer; only the
        /// server's success saves it (Utils.ActivateLicense) and closes the form with OK.
        /// </summary>
        private void btnActivate_Click(object sender, EventArgs e)
        {
            string key = txtLicenseKey.Text.Trim();
            if (key.Length == 0)
            {
                setMessge("Please enter a license key.");
                return;
            }
            Utils.showLoader();
            var response = Utils.ActivateLicense(key);
            Utils.hideLoader();
            if (response.success)
            {
                CustomMessageBox.Show("The license key has been activated.", "License", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.OK;
                Close();
            }
            else
                setMessge(string.IsNullOrWhiteSpace(response.message) ? "The license key could not be activated." : response.message);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

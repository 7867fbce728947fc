/*
 * Asks the clerk to confirm saving the changed variant quantities; Yes and No close it with
 * DialogResult.Yes or DialogResult.No, and the variant popup saves only on Yes.
 */
using System;
using System.Windows.Forms;

namespace QuariRel
{
    public partial class frmVariantMaintancePopupConfirmation : Form
    {
        public frmVariantMaintancePopupConfirmation()
        {
            InitializeComponent();
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            Close();
        }
    }
}

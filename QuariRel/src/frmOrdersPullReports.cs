/*
 * Lets the clerk choose a pull report (customer listing, customers by item, transaction
 * statement or special orders) and its date range; Run closes it with OK, and the caller reads
 * ReportName and the two date pickers to run the report.
 */
using System;
using System.Windows.Forms;

namespace QuariRel
{
    public partial class frmOrdersPullReports : Form
    {
        public frmOrdersPullReports()
        {
            InitializeComponent();
            cmbReport.Items.AddRange(new object[] { "Customers Listing", "Customers By Item", "Transactions Statement", "Special Order" });
            cmbReport.SelectedIndex = 0;
            dtpStart.Value = DateTime.Today.AddMonths(-1);
            dtpEnd.Value = DateTime.Today;
        }

        /// <summary>
        /// The chosen report's name, as frmPopupComic.CustomReceivingReport matches it.
        /// </summary>
        public string ReportName => Convert.ToString(cmbReport.SelectedItem);

        private void btnRun_Click(object sender, EventArgs e)
        {
            if (dtpStart.Value.Date > dtpEnd.Value.Date)
            {
                CustomControls.CustomMessageBox.Show("The start date must not be after the end date.", "Pull Reports", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

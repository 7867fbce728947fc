/*
 * Adds series to the chosen customer as special orders, the way frmPopupAddSeries adds
 * subscriptions. Find lists the series matching the search text (db_GetSeriesList for the
 * special-order status); Add saves each selected row with its quantity as a special-order series
 * of CustomerInfo's customer (Utils.AddCustomerSeriesExist, status Special_Order); Create Order
 * opens frmCreateSubscriptionOrder for the staged special orders, whose confirmation closes this
 * popup by its name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CustomControls;

namespace QuariRel
{
    public partial class frmPopupAddSpecialOrders : Form
    {
        public frmPopupAddSpecialOrders()
        {
            InitializeComponent();
            BindSeriesGridView();
        }

        /// <summary>
        /// Lists the series matching the search text; rows without a code or description are left
        /// out, and every row starts with quantity 1.
        /// </summary>
        private void BindSeriesGridView()
        {
            Utils.showLoader();
            try
            {
                dgvSeries.Rows.Clear();
                using (SQLCtrl ctl = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 9999))
                {
                    ctl.AddParam(string.IsNullOrWhiteSpace(CustomerInfo.CustomerAcctNo) ? 0 : Convert.ToInt32(CustomerInfo.CustomerAcctNo), "@CustomerID", SqlDbType.Int);
                    ctl.AddParam(txtSearchFor.Text, "@SearchFor", SqlDbType.NVarChar);
                    ctl.AddParam(null, "@IsActive", SqlDbType.Bit);
                    ctl.AddParam(Convert.ToInt32(CustomerInfo.TransactionType.Special_Order), "@StatusTypeId", SqlDbType.Int);
                    ctl.AddParam(string.Empty, "@Category", SqlDbType.NVarChar);
                    ctl.RunProc("db_GetSeriesList");
                    while (ctl.sqlReader.Read())
                    {
                        if (!string.IsNullOrWhiteSpace(ctl.sqlReader["Description"].ToString()) && !string.IsNullOrWhiteSpace(ctl.sqlReader["SeriesCode"].ToString()))
                            dgvSeries.Rows.Add(ctl.sqlReader["_Id"].ToString(), ctl.sqlReader["SeriesCode"].ToString(),
                                Utils.RemoveTagsAndNbsp(ctl.sqlReader["Description"].ToString()), 1);
                    }
                    ctl.Close();
                }
            }
            catch (Exception ex)
            {
                HelperMethods.addActionLog("frmPopupAddSpecialOrders BindSeriesGridView error " + ex.Message);
            }
            Utils.hideLoader();
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            BindSeriesGridView();
        }

        private void txtSearchFor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                BindSeriesGridView();
            }
        }

        /// <summary>
        /// Saves every selected row as a special-order series of the customer; a quantity that is
        /// not a whole number above 0 stops the save before anything is written.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (dgvSeries.SelectedRows.Count == 0)
            {
                CustomMessageBox.Show("Please select at least one series.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            foreach (DataGridViewRow row in dgvSeries.SelectedRows)
            {
                if (!int.TryParse(Convert.ToString(row.Cells[ColumnQty.Name].Value), out int qty) || qty <= 0)
                {
                    CustomMessageBox.Show("Please enter a quantity above 0 for " + row.Cells[ColumnSeriesCode.Name].Value + ".", "Invalid", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            Utils.showLoader();
            try
            {
                foreach (DataGridViewRow row in dgvSeries.SelectedRows)
                {
                    Utils.AddCustomerSeriesExist(0, Convert.ToString(row.Cells[ColumnId.Name].Value), false,
                        Convert.ToString(row.Cells[ColumnSeriesCode.Name].Value), Convert.ToString(row.Cells[ColumnDescription.Name].Value),
                        Convert.ToInt32(row.Cells[ColumnQty.Name].Value), 0, 0, 1, Convert.ToInt32(CustomerInfo.IsStdVar), Convert.ToInt32(CustomerInfo.IsCardVar), 0,
                        Convert.ToInt32(CustomerInfo.PostSubIssues), Convert.ToInt32(CustomerInfo.CustomerAcctNo),
                        Convert.ToInt32(CustomerInfo.TransactionType.Special_Order), Convert.ToInt32(CustomerInfo.StoreID), 0);
                }
                Utils.hideLoader();
                CustomMessageBox.Show("The selected series have been added as special orders.", "Special Orders", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Utils.hideLoader();
                HelperMethods.addActionLog("frmPopupAddSpecialOrders btnAdd_Click error " + ex.Message);
                CustomMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCreateOrder_Click(object sender, EventArgs e)
        {
            using (frmCreateSubscriptionOrder frm = new frmCreateSubscriptionOrder())
            {
                frm.ShowDialog();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

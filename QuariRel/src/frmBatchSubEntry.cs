/*
 * Lets staff build one customer's batch of comic subscriptions across two grids and then save it.
 * The constructor fills the right-hand grid with the customer's existing subscriptions first. It
 * does this before loading the left-hand grid, because the left-hand query results are filtered
 * against the series codes already on the right. The arrow buttons move rows between grids and
 * then reload the left grid, so that grid always depends on the database plus the current
 * right-hand list. Saving walks the right-hand grid and skips series the database already holds.
 * It records each new series through the online shop and the store database, then replaces this
 * form with the subscription order form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static QuariRel.Shared.RestHelperEntity;
using CustomControls;
using System.Data.SqlClient;
using System.Linq;

namespace QuariRel
{
    public partial class frmBatchSubEntry : CustomControls.CustomForm
    {
        #region Data Member
        frmCustomerDashboard _frmCustomerDashboard;
        /// <summary>
        /// Snapshot of the subscribed grid. The print button handler writes it and the print page
        /// handler draws it, so it must be set before the preview dialog opens.
        /// </summary>
        Bitmap bmp;
        #endregion
        public frmBatchSubEntry(frmCustomerDashboard fCD)
        {
            InitializeComponent();
            this.Text = "Subscription Entry (Batch Mode)  for " + CustomerInfo.CustomerName;
            _frmCustomerDashboard = fCD;
            // Must run before BindAvailableSeriesGrid, which reads the subscribed grid to leave
            // out series the customer already has.
            BindSubscribedSeriesGrid();
            BindAvailableSeriesGrid();
            CustomerInfo.SetCallFrom("Subscription");
        }
        /// <summary>
        /// Reloads the left grid from the series list procedure. It keeps only rows with both a
        /// description and a series code, and drops any code present in the subscribed grid. Each
        /// kept row gets 1 in its last column.
        /// </summary>
        public void BindAvailableSeriesGrid()
        {
            dgvBSEAvailableSeries.Rows.Clear();
            using (SQLCtrl sqlCtrl = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME))
            {
                // Joins the subscribed codes with commas and splits them back into an array. For
                // example, codes ASM and BAT give "ASM,BAT" and then {ASM, BAT}. With no
                // subscribed rows the array holds one empty entry, which never matches because
                // blank codes are skipped below.
                string strData = string.Empty;
                foreach (DataGridViewRow dr in dgvBSESubscribeSeries.Rows)
                {
                    if (string.IsNullOrWhiteSpace(strData))
                        strData = dr.Cells["columnSSSeriesCode"].Value.ToString();
                    else
                        strData = strData + "," + dr.Cells["columnSSSeriesCode"].Value.ToString(); ;
                }
                string[] str = strData.Split(',');

                // A blank account number is sent as 0 so the Int parameter still gets a number.
                // The search box text goes in as the search filter.
                sqlCtrl.AddParam((string.IsNullOrWhiteSpace(CustomerInfo.CustomerAcctNo) ? "0" : CustomerInfo.CustomerAcctNo), "@CustomerID", SqlDbType.Int);
                sqlCtrl.AddParam(txtBSEJumpTo.Text, "@SearchFor", SqlDbType.NVarChar);
                sqlCtrl.AddParam(null, "@IsActive", SqlDbType.Bit);
                sqlCtrl.AddParam(Convert.ToInt32(CustomerInfo.TransactionType.Subscription), "@StatusTypeId", SqlDbType.Int);
                sqlCtrl.AddParam(string.Empty, "@Category", SqlDbType.NVarChar);
                sqlCtrl.RunProc("db_GetSeriesList");
                while (sqlCtrl.sqlReader.Read())
                {
                    if (!string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["Description"].ToString()) &&
                        !string.IsNullOrWhiteSpace(sqlCtrl.sqlReader["SeriesCode"].ToString()))
                    {
                        // Exact, case-sensitive string match against the subscribed codes, so a
                        // series already on the right never appears twice.
                        if (!str.Contains(sqlCtrl.sqlReader["SeriesCode"].ToString()))
                        {
                            dgvBSEAvailableSeries.Rows.Add(sqlCtrl.sqlReader["_Id"].ToString(),
                                                            sqlCtrl.sqlReader["Description"].ToString().ToDisplayText(),
                                                            sqlCtrl.sqlReader["SeriesCode"].ToString(),
                                                            sqlCtrl.sqlReader["Frequency"].ToString(), 1);
                        }
                    }
                }
                dgvBSEAvailableSeries.AutoGenerateColumns = false;
                dgvBSEAvailableSeries.AllowUserToAddRows = false;
                sqlCtrl.Close();
            }
        }
        /// <summary>
        /// Loads the customer's stored subscriptions into the right grid with their stored
        /// quantity. The Frequency cell is always set to a dash for these rows.
        /// </summary>
        protected void BindSubscribedSeriesGrid()
        {
            dgvBSESubscribeSeries.Rows.Clear();
            using (SQLCtrl sqlCtrl = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME))
            {
                SqlParameter customerid = sqlCtrl.AddParam(CustomerInfo.CustomerAcctNo, "@CustomerID", SqlDbType.Int);
                SqlParameter storeId = sqlCtrl.AddParam(CustomerInfo.StoreID, "@CustomerStoreID", SqlDbType.Int);
                // Only customer and store values are supplied. The other filters are passed as
                // database nulls, and showActiveOnly is passed as 0.
                sqlCtrl.AddParam(DBNull.Value, "@startdate", SqlDbType.DateTime);
                sqlCtrl.AddParam(DBNull.Value, "@enddate", SqlDbType.DateTime);
                sqlCtrl.AddParam(CustomerInfo.StoreID, "@StoreID", SqlDbType.Int);
                sqlCtrl.AddParam(DBNull.Value, "@SeriesCode", SqlDbType.NVarChar);
                sqlCtrl.AddParam(DBNull.Value, "@query", SqlDbType.NVarChar);
                sqlCtrl.AddParam(DBNull.Value, "@timezone", SqlDbType.Decimal);
                sqlCtrl.AddParam(0, "@showActiveOnly", SqlDbType.Bit);

                sqlCtrl.RunProc("db_GetSubscriptions");
                while (sqlCtrl.sqlReader.Read())
                {
                    dgvBSESubscribeSeries.Rows.Add(sqlCtrl.sqlReader["Id"].ToString(),
                                                    sqlCtrl.sqlReader["Description"].ToString().ToDisplayText(),
                                                    sqlCtrl.sqlReader["SeriesCode"].ToString(),
                                                    "-", sqlCtrl.sqlReader["Qty"].ToString());
                }
                dgvBSESubscribeSeries.AutoGenerateColumns = false;
                dgvBSESubscribeSeries.AllowUserToAddRows = false;
                sqlCtrl.Close();
            }
        }

        /// <summary>
        /// Runs when the &gt; button is clicked, per the designer wiring. Copies the left grid's
        /// current row to the right grid with quantity 1, removes the selected rows, then reloads
        /// the left grid so it reflects the new right-hand list. Both grids allow a single
        /// selection, so the count is 0 or 1.
        /// </summary>
        private void btnBSEForward_Click(object sender, EventArgs e)
        {
            Utils.showLoader();
            int totalSelected = dgvBSEAvailableSeries.Rows.GetRowCount(DataGridViewElementStates.Selected);
            if (totalSelected > 0)
            {
                dgvBSESubscribeSeries.Rows.Add(dgvBSEAvailableSeries.CurrentRow.Cells["column_Id"].Value,
                                           dgvBSEAvailableSeries.CurrentRow.Cells["columnDescription"].Value,
                                           dgvBSEAvailableSeries.CurrentRow.Cells["columnSeriesCode"].Value,
                                           dgvBSEAvailableSeries.CurrentRow.Cells["columnFrequency"].Value, 1);
                for (int i = 0; i < totalSelected; i++)
                {
                    // SelectedRows[0] is read afresh on each pass because every removal shrinks
                    // the selection.
                    dgvBSEAvailableSeries.Rows.RemoveAt(dgvBSEAvailableSeries.SelectedRows[0].Index);
                }
                BindAvailableSeriesGrid();
            }
            else
            {
                CustomMessageBox.Show("Please select atleast one record.", "Invalid", MessageBoxButtons.OK,
                                      MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            Utils.hideLoader();
        }

        /// <summary>
        /// Handles the &lt;&lt; button. Copies every right-hand row to the left grid and empties
        /// the right grid. It then reloads the left grid, which clears those copies and refills it
        /// from the database with nothing excluded. Rows leave the grid only; nothing is deleted
        /// from the database here.
        /// </summary>
        private void btnBSEForwardAll_Click(object sender, EventArgs e)
        {
            try
            {
                Utils.showLoader();
                int totalRows = dgvBSESubscribeSeries.Rows.Count;
                if (totalRows > 0)
                {
                    foreach (DataGridViewRow dr in dgvBSESubscribeSeries.Rows)
                    {
                        dgvBSEAvailableSeries.Rows.Add(dr.Cells["columnSS_Id"].Value,
                                                       dr.Cells["columnSSDescription"].Value,
                                                       dr.Cells["columnSSSeriesCode"].Value,
                                                       dr.Cells["columnSSFrequency"].Value, 1);
                    }
                    for (int i = 0; i < totalRows; i++)
                    {
                        // Removing index 0 totalRows times empties the grid without indexes
                        // shifting under a forward loop.
                        dgvBSESubscribeSeries.Rows.RemoveAt(0);
                    }
                    BindAvailableSeriesGrid();
                }
                else
                {
                    CustomMessageBox.Show("No record exits.", "Invalid", MessageBoxButtons.OK,
                                       MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
                Utils.hideLoader();
            }
            catch (Exception ex)
            {
                Utils.hideLoader();
                HelperMethods.addActionLog("btnBSEForwardAll_Click error " + ex.Message);
                CustomMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK,
                                      MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Handles the &lt; button. Copies the current right-hand row to the left grid, removes the
        /// selected row from the right grid, then reloads the left grid. After the reload the
        /// series is shown from the database query rather than from the copy.
        /// </summary>
        private void btnBSEBack_Click(object sender, EventArgs e)
        {
            Utils.showLoader();
            int totalSelected = dgvBSESubscribeSeries.Rows.GetRowCount(DataGridViewElementStates.Selected);
            if (totalSelected > 0)
            {
                dgvBSEAvailableSeries.Rows.Add(dgvBSESubscribeSeries.CurrentRow.Cells["columnSS_Id"].Value,
                                           dgvBSESubscribeSeries.CurrentRow.Cells["columnSSDescription"].Value,
                                           dgvBSESubscribeSeries.CurrentRow.Cells["columnSSSeriesCode"].Value,
                                           dgvBSESubscribeSeries.CurrentRow.Cells["columnSSFrequency"].Value, 1);
                for (int i = 0; i < totalSelected; i++)
                {
                    dgvBSESubscribeSeries.Rows.RemoveAt(dgvBSESubscribeSeries.SelectedRows[0].Index);
                }
                BindAvailableSeriesGrid();
            }
            else
            {
                CustomMessageBox.Show("Please select atleast one record.", "Invalid", MessageBoxButtons.OK,
                                      MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            Utils.hideLoader();
        }
        private void btnBSMJumpTo_Click(object sender, EventArgs e)
        {
            BindAvailableSeriesGrid();
        }

        /// <summary>
        /// Sorts by series code, descending. The designer keeps this button hidden.
        /// </summary>
        private void btnBSESortSubSeries_Click(object sender, EventArgs e)
        {
            dgvBSESubscribeSeries.Sort(columnSSSeriesCode, ListSortDirection.Descending);
        }

        /// <summary>
        /// Grows the grid to twice the row template height per row so DrawToBitmap captures every
        /// row. For example, 10 rows of 22 pixels give 440 pixels. It snapshots the grid into bmp
        /// and restores the height before the preview asks for pages. With no rows there is nothing
        /// to snapshot, so it returns at once.
        /// </summary>
        private void btnBSEPrintSubSeries_Click(object sender, EventArgs e)
        {
            if (dgvBSESubscribeSeries.RowCount == 0)
                return;
            int height = dgvBSESubscribeSeries.Height;
            dgvBSESubscribeSeries.Height = dgvBSESubscribeSeries.RowCount * dgvBSESubscribeSeries.RowTemplate.Height * 2;
            if (bmp != null)
                bmp.Dispose();
            bmp = new Bitmap(dgvBSESubscribeSeries.Width, dgvBSESubscribeSeries.Height);
            dgvBSESubscribeSeries.DrawToBitmap(bmp, new Rectangle(0, 0, dgvBSESubscribeSeries.Width, dgvBSESubscribeSeries.Height));
            BatchSubEntryPrintPreviewDialog.PrintPreviewControl.Zoom = 1;
            dgvBSESubscribeSeries.Height = height;
            BatchSubEntryPrintPreviewDialog.ShowDialog();
        }

        private void btnBSECancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saves each right-hand row that the database does not yet hold, then closes this form and
        /// opens the subscription order form. Rows are handled one at a time, so a failure part way
        /// leaves earlier rows saved, and the exception message is shown to the user.
        /// </summary>
        private void btnBSEOk_Click(object sender, EventArgs e)
        {
            try
            {
                SQLCtrl sqlCtrl = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME);
                Utils.showLoader();
                string strCustomerNo = CustomerInfo.CustomerAcctNo;
                foreach (DataGridViewRow dr in dgvBSESubscribeSeries.Rows)
                {
                    // This is the same object as sqlCtrl. Its parameters are cleared for each row
                    // so the previous row's values and output parameter do not carry over.
                    using (SQLCtrl sqlCtrlCheckExist = sqlCtrl)
                    {
                        sqlCtrlCheckExist.Parameters.Clear();
                        sqlCtrlCheckExist.AddParam(dr.Cells["columnSSSeriesCode"].Value.ToString(), "@SeriesCode", SqlDbType.NVarChar);
                        sqlCtrlCheckExist.AddParam(Convert.ToInt32(CustomerInfo.CustomerAcctNo), "@CustomerID", SqlDbType.Int);
                        sqlCtrlCheckExist.AddParam("@IsExist", SqlDbType.Int, ParameterDirection.Output);
                        sqlCtrlCheckExist.RunProc("db_CheckIfSubscriptionExist");

                        // An IsExist of 0 means no stored subscription was found. Rows loaded from
                        // the database in the constructor are therefore skipped, and only newly
                        // added rows are recorded.
                        if (Convert.ToInt32(sqlCtrlCheckExist.Parameters["@IsExist"].Value) == 0)
                        {
                            // A row with an Id is a single series. It is registered with the
                            // online shop first, and only on success is it added to the store
                            // database with the quantity from its Qty cell.
                            if (!string.IsNullOrWhiteSpace(dr.Cells["ColumnSS_Id"].Value.ToString()))
                            {
                                WooCommerceSubscriptionResponse response = Utils.UpdateSubscriptionStatus(dr.Cells["columnSSSeriesCode"].Value.ToString(), CustomerInfo.CustomerEmail.ToString(), Convert.ToInt32(SubscriptionStatus.Subscription), Convert.ToInt32(SubscriptionSource.WooPos));
                                if (Convert.ToBoolean(response.success))
                                {
                                    // The Qty cell is editable, and Convert.ToInt32 throws on
                                    // non-numeric text, which ends the loop in the catch below.
                                    Utils.AddCustomerSeriesExist(0, dr.Cells["ColumnSS_Id"].Value.ToString(), false,
                                                                      dr.Cells["columnSSSeriesCode"].Value.ToString(),
                                                                      dr.Cells["columnSSDescription"].Value.ToString(),
                                                                      Convert.ToInt32(dr.Cells["columnSSQty"].Value.ToString()), 0, 0, 1, Convert.ToInt32(CustomerInfo.IsStdVar),
                                                                      Convert.ToInt32(CustomerInfo.IsCardVar), 0, Convert.ToInt32(CustomerInfo.PostSubIssues), Convert.ToInt32(CustomerInfo.CustomerAcctNo), Convert.ToInt32(CustomerInfo.TransactionType.Subscription), Convert.ToInt32(CustomerInfo.StoreID), 0);
                                }
                                else if (response.message == "User Not Found")
                                {
                                    // An unknown shop user is only logged. The row is not saved
                                    // and the loop moves on to the next row.
                                    HelperMethods.addActionLog("btnBSEOk_Click User Not Found" + response.ToString());
                                }
                                else
                                {
                                    // Any other failure shows a message for this row, and the loop
                                    // still continues with the rest.
                                    CustomMessageBox.Show("Something went wrong. Please try again.", "Invalid", MessageBoxButtons.OK,
                                                           MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                }
                            }
                            else
                            {
                                // A row without an Id is treated as a group. Its series code is
                                // sent as the group code, and each member series returned is added
                                // with the group row's quantity. This path makes no online shop
                                // call.
                                sqlCtrlCheckExist.Parameters.Clear();
                                sqlCtrlCheckExist.AddParam(dr.Cells["columnSSSeriesCode"].Value.ToString(), "@GroupCode", SqlDbType.NVarChar);
                                sqlCtrlCheckExist.RunProc("db_getUserDefinedSeriesAlreadyInGroup");
                                while (sqlCtrlCheckExist.sqlReader.Read())
                                {
                                    Utils.AddCustomerSeriesExist(0, sqlCtrlCheckExist.sqlReader["Id"].ToString(), false,
                                                               sqlCtrlCheckExist.sqlReader["SeriesCode"].ToString(),
                                                               sqlCtrlCheckExist.sqlReader["Description"].ToString().ToDisplayText(),
                                                               Convert.ToInt32(dr.Cells["columnSSQty"].Value.ToString()), 0, 0, 1, Convert.ToInt32(CustomerInfo.IsStdVar),
                                                               Convert.ToInt32(CustomerInfo.IsCardVar), 0, Convert.ToInt32(CustomerInfo.PostSubIssues), Convert.ToInt32(CustomerInfo.CustomerAcctNo), Convert.ToInt32(CustomerInfo.TransactionType.Subscription), Convert.ToInt32(CustomerInfo.StoreID), 0);
                                }
                            }
                        }
                    }
                }
                sqlCtrl.Close();
                // Shows the wait dialog, closes and disposes this form, then opens the order form
                // modally. The wait dialog is closed before ShowDialog so it does not sit over the
                // order form, and closed again after the order form returns.
                frmRunning.show("Order Data", "Preparing Data.  Please Wait . . . ");
                CustomerInfo.closeFormByName("frmBatchSubEntry");
                Dispose();
                using (frmCreateSubscriptionOrder _frmCreateSubscriptionOrder = new frmCreateSubscriptionOrder())
                {
                    frmRunning.close();
                    _frmCreateSubscriptionOrder.ShowDialog();
                }
                frmRunning.close();
            }
            catch (Exception ex)
            {
                Utils.hideLoader();
                HelperMethods.addActionLog("btnBSEOk_Click error " + ex.Message);
                CustomMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK,
                                      MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            Utils.hideLoader();
        }
        #region
        /// <summary>
        /// Draws the snapshot made by the print button at the page's top-left corner. HasMorePages
        /// is never set, so the preview has a single page.
        /// </summary>
        private void BatchSubEntryPrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            e.Graphics.DrawImage(bmp, 0, 0); // set the postion
        }
        #endregion

        private void txtBSEJumpTo_KeyDown(object sender, KeyEventArgs e)
        {
            // The text box is multiline, so Enter is suppressed to keep a line break out of the
            // search text, and the search runs instead.
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                btnBSMJumpTo_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Clears the search text before reloading, so the left grid shows every series not already
        /// on the right.
        /// </summary>
        private void btnBSMRefresh_Click(object sender, EventArgs e)
        {
            Utils.showLoader();
            txtBSEJumpTo.Text = string.Empty;
            BindAvailableSeriesGrid();
            Utils.hideLoader();
        }
    }
}

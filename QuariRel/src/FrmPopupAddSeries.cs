/*
 * Lets staff find subscription series and put one on the current customer's order. The constructor
 * fills the category box first, then the grid, because the grid query reads the selected category.
 * BindAddSeriesGridView rebuilds the grid from the search text, category and active-only box, and
 * runs again after every filter change or selection. btnSelect_Click branches on the hidden _Id
 * cell. A row with an id is registered as a pending subscription and added to the order. A row
 * without one is treated as a group, and each of its member series is added. Both branches reset
 * the filters and then show a confirmation dialog.
 */
using CustomControls;
using QuariRel.Shared;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace QuariRel
{
    public partial class frmPopupAddSeries : CustomForm
    {
        /// <summary>
        /// loadCategoryList must run before BindAddSeriesGridView: with no selected item, the
        /// KeyValuePair cast in the grid query would throw, and the grid would stay empty apart
        /// from a log entry.
        /// </summary>
        public frmPopupAddSeries()
        {
            InitializeComponent();
            txtSearchFor.Text = string.Empty;
            loadCategoryList();
            BindAddSeriesGridView();
        }
        public void BindAddSeriesGridView()
        {
            try
            {
                Utils.showLoader();
                bool? activeOnly;
                string Category = string.Empty;
                if (chkActiveOnly.Checked)
                {
                    activeOnly = true; // Active series only
                }
                else
                {
                    activeOnly = null; // Include all series
                }
                // SelectedItem is a KeyValuePair, so Value is the shown category name, not its
                // key. The "All Category" entry leaves Category empty, and any other entry passes
                // its name as @Category.
                if (((KeyValuePair<string, string>)CbxSMCategory.SelectedItem).Value.ToString() != "All Category")
                {
                    Category = ((KeyValuePair<string, string>)CbxSMCategory.SelectedItem).Value.ToString();
                }

                // The grid is cleared before the query, so a failed query leaves it empty rather
                // than stale.
                dataGridViewAddSeries.Rows.Clear();
                using (SQLCtrl ctl = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 9999))
                {
                    // With no account number, customer id 0 is sent. A non-numeric account number
                    // throws here and is only logged.
                    ctl.AddParam(string.IsNullOrWhiteSpace(CustomerInfo.CustomerAcctNo) ? 0 : Convert.ToInt32(CustomerInfo.CustomerAcctNo), "@CustomerID", SqlDbType.Int);
                    ctl.AddParam(txtSearchFor.Text, "@SearchFor", SqlDbType.NVarChar);
                    ctl.AddParam(activeOnly, "@IsActive", SqlDbType.Bit);
                    ctl.AddParam(Convert.ToInt32(CustomerInfo.TransactionType.Subscription), "@StatusTypeId", SqlDbType.Int);
                    ctl.AddParam(Category, "@Category", SqlDbType.NVarChar);
                    ctl.RunProc("db_GetSeriesList");
                    while (ctl.sqlReader.Read())
                    {
                        // Rows with a blank Description or SeriesCode are skipped and never shown.
                        if (!string.IsNullOrWhiteSpace(ctl.sqlReader["Description"].ToString()) && !string.IsNullOrWhiteSpace(ctl.sqlReader["SeriesCode"].ToString()))
                        {
                            // The value order must match the grid's column order: _Id, code,
                            // description, category, frequency, Qty. btnSelect_Click reads cells
                            // back by column name.
                            string[] arrRow = new string[] {
                                ctl.sqlReader["_Id"].ToString(),
                                ctl.sqlReader["SeriesCode"].ToString(),
                                Utils.RemoveTagsAndNbsp(ctl.sqlReader["Description"].ToString()),
                                ctl.sqlReader["CategoryName"].ToString(),
                                ctl.sqlReader["Frequency"].ToString(),
                                ctl.sqlReader["Qty"].ToString()
                        };
                            dataGridViewAddSeries.Rows.Add(arrRow);
                        }
                    }
                    ctl.Close();
                }
            }
            catch(Exception ex)
            {
                Utils.hideLoader();
                HelperMethods.addActionLog("frmPopupAddSeries BindAddSeriesGridView error " + ex.Message);
            }
            Utils.hideLoader();
        }
        /// <summary>
        /// Builds the category box from db_GetCategoryList, with an "All Category" entry first
        /// under key "0".
        /// </summary>
        private void loadCategoryList()
        {
            SQLCtrl ctl = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 9999);
            Dictionary<string, string> catgoryDict = new Dictionary<string, string>();
            try
            {
                Dictionary<string, string> nCatDict = new Dictionary<string, string>();
                nCatDict.Add("0", "All Category");
                using (ctl)
                {
                    ctl.Parameters.Clear();

                    ctl.RunProc("db_GetCategoryList");
                    while (ctl.sqlReader.Read())
                    {
                        // Only rows with a category and a blank ParentClassID are listed. A
                        // repeated category key makes Add throw, which the catch logs, and the box
                        // is then left unbound.
                        if (!string.IsNullOrWhiteSpace(ctl.sqlReader["category"].ToString()) && string.IsNullOrWhiteSpace(ctl.sqlReader["ParentClassID"].ToString()))
                        {
                            nCatDict.Add(ctl.sqlReader["category"].ToString(), ctl.sqlReader["categoryName"].ToString());
                        }
                    }
                    ctl.Close();
                }
                // Grouping by display name keeps the first key for each name. If a category shares
                // the name "All Category", the "0" entry wins, because it was added first.
                Dictionary<string, string> nCatDict1 = nCatDict.GroupBy(x => x.Value).Select(g => g.First()).ToDictionary(x => x.Key, x => x.Value);
                catgoryDict = nCatDict1.GroupBy(x => x.Value).Select(g => g.First()).ToDictionary(x => x.Key, x => x.Value);
                // The DataSource is cleared first, because Items cannot be changed while the box
                // is bound.
                CbxSMCategory.DataSource = null;
                CbxSMCategory.Items.Clear();
                CbxSMCategory.DataSource = new BindingSource(catgoryDict, null);
                CbxSMCategory.DisplayMember = "Value";
                CbxSMCategory.ValueMember = "Key";
                // Index 0 is the "All Category" entry, so the first grid load is unfiltered by
                // category.
                CbxSMCategory.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                HelperMethods.addActionLog("Utils loadCategoryList Error: " + ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnFind_Click(object sender, EventArgs e)
        {
            Utils.showLoader();
            BindAddSeriesGridView();
            Utils.hideLoader();
        }
        private void txtSearchFor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Suppressing the key press stops Enter from reaching the text box as typed input;
                // the search runs instead.
                e.SuppressKeyPress = true;
                btnFind_Click(this, new EventArgs());
            }
        }

        private void chkSelectQty_CheckedChanged(object sender, EventArgs e)
        {
            ChkSelectQty_CheckedChanged((CheckBox)sender);
        }

        /// <summary>
        /// Reads the chkSelectQty field rather than the checkBox argument, and only shows or hides
        /// the Qty column.
        /// </summary>
        private void ChkSelectQty_CheckedChanged(CheckBox checkBox)
        {
            if(chkSelectQty.Checked)
            {
                dataGridViewAddSeries.Columns[this.ASColumnQty.Name].Visible = true;
                return;
            }

            dataGridViewAddSeries.Columns[this.ASColumnQty.Name].Visible = false;
        }

        /// <summary>
        /// MultiSelect is off and selection is by full row, so SelectedRows[0] is the single chosen
        /// row.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            Utils.showLoader();
            if (dataGridViewAddSeries.SelectedRows.Count > 0)
            {
                // An empty _Id marks a group row. The group branch below is used for it.
                if (!string.IsNullOrWhiteSpace(dataGridViewAddSeries.SelectedRows[0].Cells[ASColumn_Id.Name].Value.ToString()))
                {
                    // The series is first registered online for the customer's email as Pending
                    // with the WooPos source. Only a successful response lets it reach the order.
                    Shared.RestHelperEntity.WooCommerceSubscriptionResponse response = Utils.UpdateSubscriptionStatus(dataGridViewAddSeries.SelectedRows[0].Cells[ASColumnSeriesCode.Name].Value.ToString(),
                                                                                                CustomerInfo.CustomerEmail,
                                                                                                Convert.ToInt32(Shared.RestHelperEntity.SubscriptionStatus.Pending),
                                                                                                Convert.ToInt32(Shared.RestHelperEntity.SubscriptionSource.WooPos));

                    if (response.success)
                    {
                        // The quantity comes from the Qty cell, which the grid query filled even
                        // while the column is hidden.
                        Utils.AddCustomerSeriesExist(0,
                            dataGridViewAddSeries.SelectedRows[0].Cells[ASColumn_Id.Name].Value.ToString(),
                            false,
                             dataGridViewAddSeries.SelectedRows[0].Cells[ASColumnSeriesCode.Name].Value.ToString(),
                             dataGridViewAddSeries.SelectedRows[0].Cells[ASColumnSeriesDescription.Name].Value.ToString(),
                             Convert.ToInt32(dataGridViewAddSeries.SelectedRows[0].Cells[ASColumnQty.Name].Value.ToString()),
                             0,
                             0,
                             1,
                             Convert.ToInt32(CustomerInfo.IsStdVar),
                             Convert.ToInt32(CustomerInfo.IsCardVar),
                             0,
                             Convert.ToInt32(CustomerInfo.PostSubIssues),
                             Convert.ToInt32(CustomerInfo.CustomerAcctNo),
                             Convert.ToInt32(CustomerInfo.TransactionType.Subscription),
                             Convert.ToInt32(CustomerInfo.StoreID),
                             0
                             );

                        // Resetting chkSelectQty hides the Qty column again. If chkActiveOnly was
                        // checked, unchecking it fires its handler, so the grid may be rebound
                        // twice.
                        txtSearchFor.Text = string.Empty;
                        chkSelectQty.Checked = false;
                        chkActiveOnly.Checked = false;
                        BindAddSeriesGridView();
                        using (var frmAddSeriesConfirm = new frmAddSeriesConfirm())
                        {
                            Utils.hideLoader();
                            frmAddSeriesConfirm.ShowDialog(null);
                        }
                    }
                    else
                    {
                        CustomMessageBox.Show("Something went wrong. Please try again.", "Invalid", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    // The row's SeriesCode is used as @GroupCode. Each returned member series is
                    // added with the group row's quantity, and none is registered online first.
                    SQLCtrl ctl = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 1);
                    using (ctl)
                    {
                        ctl.AddParam(dataGridViewAddSeries.SelectedRows[0].Cells[ASColumnSeriesCode.Name].Value, "@GroupCode", SqlDbType.NVarChar);

                        ctl.RunProc("db_getUserDefinedSeriesAlreadyInGroup");
                        while (ctl.sqlReader.Read())
                        {
                            // SelectedRows[0] is read on every pass, so the grid must not be
                            // rebound until the loop ends. Rebinding clears the rows, including
                            // the selected one.
                            Utils.AddCustomerSeriesExist(0,
                                ctl.sqlReader["Id"].ToString(),
                                false,
                                ctl.sqlReader["SeriesCode"].ToString(),
                                Utils.RemoveTagsAndNbsp(ctl.sqlReader["Description"].ToString()),
                                Convert.ToInt32(dataGridViewAddSeries.SelectedRows[0].Cells[ASColumnQty.Name].Value.ToString()),
                                0,
                                0,
                                1,
                                Convert.ToInt32(CustomerInfo.IsStdVar),
                                Convert.ToInt32(CustomerInfo.IsCardVar),
                                0,
                                Convert.ToInt32(CustomerInfo.PostSubIssues),
                                Convert.ToInt32(CustomerInfo.CustomerAcctNo),
                                Convert.ToInt32(CustomerInfo.TransactionType.Subscription),
                                Convert.ToInt32(CustomerInfo.StoreID),
                                0
                                );                            
                        }
                        ctl.Close();
                    }
                    // The reset runs even when the group has no members, so the confirmation
                    // dialog still appears.
                    txtSearchFor.Text = string.Empty;
                    chkSelectQty.Checked = false;
                    chkActiveOnly.Checked = false;
                    BindAddSeriesGridView();
                    using (var frmAddSeriesConfirm = new frmAddSeriesConfirm())
                    {
                        Utils.hideLoader();
                        frmAddSeriesConfirm.ShowDialog(null);
                    }
                }
            }
            else
            {
                CustomMessageBox.Show("Please select a row.", "Invalid", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            Utils.hideLoader();
        }

        /// <summary>
        /// Resets the search text and both boxes, then reloads the grid. The category choice is
        /// kept.
        /// </summary>
        private void btnNewSearch_Click(object sender, EventArgs e)
        {
            txtSearchFor.Text = string.Empty;
            chkSelectQty.Checked = false;
            chkActiveOnly.Checked = false;
            BindAddSeriesGridView();
        }

        /// <summary>
        /// Any change to the active-only box runs the query again, including the changes made in
        /// code by the reset steps.
        /// </summary>
        private void chkActiveOnly_CheckedChanged(object sender, EventArgs e)
        {
            BindAddSeriesGridView();
        }

        private void dataGridViewAddSeries_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}

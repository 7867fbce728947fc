/*
 * Handles the popup's buttons and keys: it moves rows out of the subscribe grid, sorts, prints and
 * searches it, shows a chosen series, and saves subscriptions. Saving walks every subscribe-grid
 * row and checks the series subscription in the database. For rows not yet subscribed, it looks up
 * the series and the customer, calls the web-shop subscription API, saves the series, and copies
 * the customer's qualifying upcoming issues to a temp table. It then passes the comma list of
 * every account to a delete procedure. The print button renders the grid into the shared bmp
 * field, which the print-page handler later draws, so that button has to run first.
 */
using CommonShare;
using CustomControls;
using Newtonsoft.Json;
using QuariRel.Shared;
using ReportLib;
using ShoppingCarts;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace QuariRel
{
    public partial class frmPopupComic : Form
    {
        /// <summary>
        /// Moves the selected rows from the subscribe grid back to the available grid: each one's
        /// account, customer, address, email and phone are copied across (the quantity column is
        /// not), and the row is removed.
        /// </summary>
        protected void frmQuariRel_MSBSbtnCombine_Click(object sender, EventArgs e)
        {
            // Counts selected rows, not cells; the count is fixed here, before any removal, and
            // drives how many rows are moved below.
            int selectedCells = dgvMSBSSubscribeCustomer.Rows.GetRowCount(DataGridViewElementStates.Selected);
            if (selectedCells > 0)
            {
                // chk is always true here, and the loop body ends in break, so the body runs
                // exactly once.
                bool chk = selectedCells > 0;
                while (chk)
                {
                    // Each pass copies the first row still selected and removes it, and the
                    // selection shrinks by one. With 3 selected rows, all 3 move and none is
                    // skipped.
                    for (int x = 0; x < selectedCells; x++)
                    {
                        DataGridViewRow row = dgvMSBSSubscribeCustomer.SelectedRows[0];
                        dgvMSBSAvailableCustomer.Rows.Add(
                            row.Cells[ColumnMSBSSCAccount.Name].Value,
                            row.Cells[ColumnMSBSSCCustomer.Name].Value,
                            row.Cells[ColumnMSBSSCAddress.Name].Value,
                            row.Cells[ColumnMSBSSCEmailId.Name].Value,
                            row.Cells[ColumnMSBSSCPhone.Name].Value
                        );
                        dgvMSBSSubscribeCustomer.Rows.RemoveAt(row.Index);
                    }
                    break;
                }
            }
            else
            {
                // Reached when no row is selected; nothing is moved.
                CustomMessageBox.Show("Please select atleast one record.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// Prints the whole subscribe grid as one image. The grid is stretched so every row is
        /// drawn, captured into bmp, and then restored to its saved height before the preview
        /// opens.
        /// </summary>
        protected void frmQuariRel_MSBSbtnPrint_Click(object sender, EventArgs e)
        {
            if (dgvMSBSSubscribeCustomer.RowCount == 0)
                return;
            int height = dgvMSBSSubscribeCustomer.Height;
            // Twice the row count times the template row height, which leaves room for the header
            // and any taller rows. For example, 10 rows of 22 px give 440 px.
            dgvMSBSSubscribeCustomer.Height = dgvMSBSSubscribeCustomer.RowCount * dgvMSBSSubscribeCustomer.RowTemplate.Height * 2;
            if (bmp != null)
                bmp.Dispose();
            bmp = new Bitmap(dgvMSBSSubscribeCustomer.Width, dgvMSBSSubscribeCustomer.Height);
            // DrawToBitmap captures the grid at its stretched size, so rows that were scrolled out
            // of view are in the image.
            dgvMSBSSubscribeCustomer.DrawToBitmap(bmp, new Rectangle(0, 0, dgvMSBSSubscribeCustomer.Width, dgvMSBSSubscribeCustomer.Height));
            // The loop runs once because of the break; it only sets the preview to 100% zoom.
            while (true)
            {
                MSSprintPreviewDialog.PrintPreviewControl.Zoom = 1;
                break;
            }
            // The height is restored before ShowDialog, so the on-screen layout comes back while
            // the already captured bitmap keeps every row.
            dgvMSBSSubscribeCustomer.Height = height;
            MSSprintPreviewDialog.ShowDialog();
        }

        /// <summary>
        /// Draws the captured bmp at the page's top-left corner at its own pixel size. HasMorePages
        /// is left false, so the output is always one page.
        /// </summary>
        private void MSBSPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            e.Graphics.DrawImage(bmp, 0, 0);
        }

        /// <summary>
        /// Sorts the subscribe grid by the account column, smallest first, comparing the cell
        /// values as they are stored.
        /// </summary>
        protected void frmQuariRel_MSBSbtnSort_Click(object sender, EventArgs e)
        {
            dgvMSBSSubscribeCustomer.Sort(ColumnMSBSSCAccount, ListSortDirection.Ascending);
        }

        /// <summary>
        /// Enter in the jump-to box acts like the jump button; SuppressKeyPress stops the key from
        /// reaching the text box.
        /// </summary>
        protected void frmQuariRel_MSBStxtJumpTo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                frmQuariRel_MSBSbtnJumpTo_Click(this, new EventArgs());
            }
        }

        protected void frmQuariRel_MSBSbtnJumpTo_Click(object sender, EventArgs e)
        {
            jumpToMSBSSubscribeCustomer();
        }

        /// <summary>
        /// Selects and scrolls to the first subscribed customer whose account equals the jump-to
        /// text or whose name contains it (case ignored); a blank text does nothing.
        /// </summary>
        private void jumpToMSBSSubscribeCustomer()
        {
            string text = txtMSBSJumpTo.Text.Trim();
            if (text.Length == 0) return;
            foreach (DataGridViewRow row in dgvMSBSSubscribeCustomer.Rows)
            {
                if (Convert.ToString(row.Cells[ColumnMSBSSCAccount.Name].Value) == text
                    || Convert.ToString(row.Cells[ColumnMSBSSCCustomer.Name].Value).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    dgvMSBSSubscribeCustomer.ClearSelection();
                    dgvMSBSSubscribeCustomer.CurrentCell = row.Cells[ColumnMSBSSCAccount.Name];
                    row.Selected = true;
                    return;
                }
            }
            CustomMessageBox.Show("No subscribed customer matches \"" + text + "\".", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Subscribes each customer in the subscribe grid to the selected series. Rows already
        /// subscribed are skipped, but their accounts still join _custMessage. Any exception stops
        /// the loop, is logged and shown, and also skips the delete step at the end.
        /// </summary>
        protected void frmQuariRel_btnMSBSSave_Click(object sender, EventArgs e)
        {
            try
            {
                Utils.showLoader();
                // Collects every row's account number, comma separated. For accounts 101 and 205
                // it becomes "101, 205", which is passed to the delete procedure after the loop.
                string _custMessage = string.Empty;
                if (dgvMSBSSubscribeCustomer.Rows.Count > 0)
                {
                    string _seriesCode = "";
                    // The combo item's Value holds text with a dash, and the part after the first
                    // dash becomes the series code. For "X - 123" that gives "123". A Value
                    // without a dash makes index 1 throw, and the outer catch reports it.
                    if (!string.IsNullOrWhiteSpace(((KeyValuePair<string, string>)cbxMSBSFindSeries.SelectedItem).Value))
                    {
                        _seriesCode = ((KeyValuePair<string, string>)cbxMSBSFindSeries.SelectedItem).Value.Split('-')[1].Trim();
                    }
                    // _seriesCode is only checked for being present; the item's Key is what is
                    // sent as @SeriesCode everywhere below.
                    if (!string.IsNullOrWhiteSpace(_seriesCode))
                    {
                        foreach (DataGridViewRow row in dgvMSBSSubscribeCustomer.Rows)
                        {
                            // A new connection is opened for each grid row and disposed when the
                            // using block ends.
                            using (SQLCtrl objSql = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, new decimal(9999)))
                            {
                                objSql.AddParam(((KeyValuePair<string, string>)cbxMSBSFindSeries.SelectedItem).Key, "@SeriesCode", SqlDbType.NVarChar);
                                objSql.AddParam(row.Cells[ColumnMSBSSCAccount.Name].Value, "@CustomerID", SqlDbType.Int);
                                // Output parameter; 0 means the customer has no subscription to
                                // this series yet, and only then does the row get processed.
                                objSql.AddParam("@IsExist", SqlDbType.Int, ParameterDirection.Output);
                                objSql.RunProc("db_CheckIfSubscriptionExist");
                                // This runs before the exists check, so both subscribed and
                                // unsubscribed accounts end up in the list.
                                if (string.IsNullOrWhiteSpace(_custMessage))
                                    _custMessage = row.Cells[ColumnMSBSSCAccount.Name].Value.ToString();
                                else
                                    _custMessage += ", " + row.Cells[ColumnMSBSSCAccount.Name].Value.ToString();
                                if (Convert.ToInt32(objSql.Parameters["@IsExist"].Value) == 0)
                                {
                                    string _seriesId = string.Empty;
                                    string _description = string.Empty;
                                    // Reads the series' database Id and description. If no series
                                    // row matches, both stay empty and are still passed on to
                                    // callSeriesSave.
                                    using (SQLCtrl objSql1 = new SQLCtrl(false, false, decimal.One))
                                    {
                                        objSql1.AddParam(((KeyValuePair<string, string>)cbxMSBSFindSeries.SelectedItem).Key, "@SeriesCode", SqlDbType.NVarChar);
                                        objSql1.ReaderQuery(@"SELECT se.Id AS _Id
						                                                        ,se.SeriesCode AS SeriesCode
						                                                        ,se.SeriesContent AS [Description]
						                                                        ,se.Publisher
						                                                        ,se.[status] AS Active
						                                                        ,0 AS [Override]
						                                                        ,se.SysTimeStamp AS created_at
						                                                        ,se.categoryName AS product_type
						                                                        FROM Series se WITH (NOLOCK) WHERE se.SeriesCode = @SeriesCode");
                                        // Only the first matching series row is read.
                                        if (objSql1.sqlReader.Read())
                                        {
                                            _seriesId = objSql1.sqlReader["_Id"].ToString();
                                            _description = objSql1.sqlReader["Description"].ToString();
                                        }
                                        objSql1.Close();
                                        objSql1.Dispose();
                                    }
                                    // The customer is looked up by the grid's email. An empty
                                    // CustomerID means no match, and the row is skipped with a
                                    // message.
                                    var _customerDetailsRes = Utils.GetCustomerDetailByMail(row.Cells[ColumnMSBSSCEmailId.Name].Value.ToString());
                                    if (!string.IsNullOrWhiteSpace(_customerDetailsRes.CustomerID))
                                    {
                                        // Subscribes the customer through the web-shop API, using
                                        // the series key, the email, and the Subscription status
                                        // and WooPos source codes as integers.
                                        var _wooCommerceSubscriptionResponse = Utils.UpdateSubscriptionStatus(((KeyValuePair<string, string>)cbxMSBSFindSeries.SelectedItem).Key,
                                            row.Cells[ColumnMSBSSCEmailId.Name].Value.ToString(),
                                            Convert.ToInt32(RestHelperEntity.SubscriptionStatus.Subscription),
                                            Convert.ToInt32(RestHelperEntity.SubscriptionSource.WooPos));
                                        if (Convert.ToBoolean(_wooCommerceSubscriptionResponse.success))
                                        {
                                            // Saves the series subscription for the customer,
                                            // using the grid's quantity. The bool flags StdVarAll
                                            // and CardVarAll are converted to 1 or 0. A blank or
                                            // non-numeric quantity cell throws here.
                                            Utils.AddCustomerSeriesExist(0, _seriesId,
                                                false,
                                                ((KeyValuePair<string, string>)cbxMSBSFindSeries.SelectedItem).Key,
                                                _description,
                                                Convert.ToInt32(row.Cells[ColumnMSBSSCQty.Name].Value.ToString()),
                                                0, 0, 1,
                                                Convert.ToInt32(_customerDetailsRes.StdVarAll),
                                                Convert.ToInt32(_customerDetailsRes.CardVarAll),
                                                0,
                                                Convert.ToInt32(_customerDetailsRes.PostSubIssues),
                                                Convert.ToInt32(_customerDetailsRes.CustomerID),
                                                Convert.ToInt32(CustomerInfo.TransactionType.Subscription),
                                                Convert.ToInt32(_customerDetailsRes.StoreID),
                                                0);
                                            // Collects the customer's issues that pass the variant
                                            // and date filters below, for the temp-table save.
                                            List<RestHelperEntity.SubscriptionItems> _bsSubscriptionArr = new List<RestHelperEntity.SubscriptionItems>();
                                            using (SQLCtrl objSql1 = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, new decimal(9999)))
                                            {
                                                objSql1.Parameters.Clear();
                                                objSql1.AddParam(_customerDetailsRes.CustomerID, "@CustomerID", SqlDbType.Int);
                                                objSql1.AddParam(Convert.ToInt32(_customerDetailsRes.StoreID), "@CustomerStoreID", SqlDbType.Int);
                                                objSql1.AddParam(Convert.ToInt32(CustomerInfo.TransactionType.Subscription), "@StatusType", SqlDbType.Int);
                                                // Fetches the customer's subscription issues for the
                                                // customer's store and the Subscription status type;
                                                // each row is filtered and converted below.
                                                objSql1.RunProc("db_GetSubscriptionBySeriesCodeByCustomer");
                                                while (objSql1.sqlReader.Read())
                                                {
                                                    string _focDate = string.Empty;
                                                    DateTime? _focDate_ = null;
                                                    // A blank foc_date leaves both the text and the
                                                    // DateTime empty or null, so only the ship date or
                                                    // the on-hand quantity can keep the row.
                                                    if (!string.IsNullOrWhiteSpace(objSql1.sqlReader["foc_date"].ToString()))
                                                    {
                                                        try
                                                        {
                                                            // Text with a "T" is ISO-style. The T is replaced by
                                                            // a space so Convert.ToDateTime can read it, and the
                                                            // result is formatted as MM/dd/yyyy in en-US.
                                                            if (objSql1.sqlReader["foc_date"].ToString().Contains("T"))
                                                            {
                                                                _focDate = Convert.ToDateTime(objSql1.sqlReader["foc_date"].ToString().Replace("T", " ")).ToString("MM/dd/yyyy", CultureInfo.CreateSpecificCulture("en-US")).ToString();
                                                                _focDate_ = Convert.ToDateTime(objSql1.sqlReader["foc_date"].ToString().Replace("T", " "));
                                                            }
                                                            else
                                                            {
                                                                DateTime parsedDate1;
                                                                // Other text must match MM/dd/yyyy exactly. A time
                                                                // part or a single-digit month fails TryParseExact
                                                                // without throwing and leaves both values empty or
                                                                // null.
                                                                if (DateTime.TryParseExact(objSql1.sqlReader["foc_date"].ToString(), "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out parsedDate1))
                                                                {
                                                                    _focDate = parsedDate1.ToString("MM/dd/yyyy", CultureInfo.CreateSpecificCulture("en-US")).ToString();
                                                                    _focDate_ = parsedDate1;
                                                                }
                                                            }
                                                        }
                                                        catch (Exception ex)
                                                        {

                                                            try
                                                            {
                                                                // The fallback runs only for the framework's
                                                                // format-error message; it converts the raw reader
                                                                // value directly and then reformats it. Any other
                                                                // exception, or a second failure, leaves the date
                                                                // empty or null.
                                                                if (ex.Message.Contains("String was not recognized as a valid "))
                                                                {
                                                                    _focDate = Convert.ToDateTime(objSql1.sqlReader["foc_date"]).ToString();
                                                                    _focDate = Convert.ToDateTime(_focDate).ToString("MM/dd/yyyy", CultureInfo.CreateSpecificCulture("en-US")).ToString();
                                                                    _focDate_ = Convert.ToDateTime(Convert.ToDateTime(objSql1.sqlReader["foc_date"]).ToString());
                                                                }
                                                            }
                                                            catch
                                                            {
                                                                _focDate = string.Empty;
                                                                _focDate_ = null;
                                                            }
                                                        }
                                                    }
                                                    string _shipDate = string.Empty;
                                                    DateTime? _shipDate_ = null;
                                                    // Same parsing steps as foc_date, applied to
                                                    // ship_date.
                                                    if (!string.IsNullOrWhiteSpace(objSql1.sqlReader["ship_date"].ToString()))
                                                    {
                                                        try
                                                        {
                                                            if (objSql1.sqlReader["ship_date"].ToString().Contains("T"))
                                                            {
                                                                _shipDate = Convert.ToDateTime(objSql1.sqlReader["ship_date"].ToString().Replace("T", " ")).ToString("MM/dd/yyyy", CultureInfo.CreateSpecificCulture("en-US")).ToString();
                                                                _shipDate_ = Convert.ToDateTime(objSql1.sqlReader["ship_date"].ToString().Replace("T", " "));
                                                            }
                                                            else
                                                            {
                                                                DateTime parsedDate1;
                                                                if (DateTime.TryParseExact(objSql1.sqlReader["ship_date"].ToString(), "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out parsedDate1))
                                                                {
                                                                    // Parses the same text again with ParseExact; it
                                                                    // gives the same value as parsedDate1, which has
                                                                    // already succeeded.
                                                                    _shipDate = Convert.ToDateTime(DateTime.ParseExact(objSql1.sqlReader["ship_date"].ToString(), "MM/dd/yyyy", CultureInfo.InvariantCulture)).ToString("MM/dd/yyyy", CultureInfo.CreateSpecificCulture("en-US")).ToString();
                                                                    _shipDate_ = parsedDate1;
                                                                }
                                                            }
                                                        }
                                                        catch (Exception ex)
                                                        {

                                                            try
                                                            {
                                                                if (ex.Message.Contains("String was not recognized as a valid "))
                                                                {
                                                                    _shipDate = Convert.ToDateTime(objSql1.sqlReader["ship_date"]).ToString();
                                                                    _shipDate = Convert.ToDateTime(_shipDate).ToString("MM/dd/yyyy", CultureInfo.CreateSpecificCulture("en-US")).ToString();
                                                                    _shipDate_ = Convert.ToDateTime(Convert.ToDateTime(objSql1.sqlReader["ship_date"]).ToString());
                                                                }
                                                            }
                                                            catch
                                                            {
                                                                _shipDate = string.Empty;
                                                                _shipDate_ = null;
                                                            }
                                                        }
                                                    }

                                                    // Variant filter, compared in lower case: "main" is
                                                    // always kept, "standard" only when the customer's
                                                    // StdVarAll is true, and "cardstock" only when
                                                    // CardVarAll is true. Any other variant type is
                                                    // dropped.
                                                    if ((objSql1.sqlReader["variantType"].ToString().ToLower() == "main" ||
                                                        (_customerDetailsRes.StdVarAll && objSql1.sqlReader["variantType"].ToString().ToLower() == "standard") ||
                                                        (_customerDetailsRes.CardVarAll && objSql1.sqlReader["variantType"].ToString().ToLower() == "cardstock")))
                                                    {
                                                        // Keeps an issue if its FOC date is today or later,
                                                        // if its ship date has not yet passed (compared to
                                                        // the current time, not just the date), or if stock
                                                        // is on hand. For example, a FOC date of yesterday,
                                                        // no ship date and QtyOnhand 0 drops the row. A null
                                                        // QtyOnhand makes Convert.ToInt32 throw.
                                                        if ((_focDate_ != null && _focDate_ >= DateTime.Now.Date) || (_shipDate_ != null && DateTime.Now <= _shipDate_) || (Convert.ToInt32(objSql1.sqlReader["QtyOnhand"]) > 0))
                                                        {
                                                            // Price is rounded to two places, with midpoint
                                                            // values going to the even digit: "2.125" becomes
                                                            // "2.12" and a blank price becomes "0". A blank Qty
                                                            // becomes 0, and each item starts checked and not
                                                            // marked as an adjusted order.
                                                            RestHelperEntity.SubscriptionItems obj = new RestHelperEntity.SubscriptionItems
                                                            {
                                                                Id = objSql1.sqlReader["Id"].ToString(),
                                                                _Id = objSql1.sqlReader["_Id"].ToString(),
                                                                IsChecked = true,
                                                                Description = objSql1.sqlReader["Description"].ToString(),
                                                                SeriesNo = objSql1.sqlReader["SeriesCode"].ToString(),
                                                                Sku = objSql1.sqlReader["sku"].ToString(),
                                                                Price = string.IsNullOrWhiteSpace(objSql1.sqlReader["price"].ToString()) ? "0" : Math.Round(Convert.ToDecimal(objSql1.sqlReader["price"].ToString()), 2).ToString(),
                                                                FocDate = _focDate,
                                                                ShipDate = _shipDate,
                                                                IsAdjustOrder = false,
                                                                Qty = string.IsNullOrWhiteSpace(objSql1.sqlReader["Qty"].ToString()) ? 0 : Convert.ToInt32(objSql1.sqlReader["Qty"].ToString()),
                                                            };
                                                            _bsSubscriptionArr.Add(obj);
                                                        }
                                                    }
                                                }
                                                objSql1.Close();
                                                objSql1.Dispose();
                                            }
                                            // Writes the collected issues for this customer and
                                            // store to the temp table, with the variant flags and
                                            // PostSubIssues; an empty list is passed as it is.
                                            Utils.createOrder(_bsSubscriptionArr, Convert.ToInt32(_customerDetailsRes.CustomerID), Convert.ToInt32(_customerDetailsRes.StoreID), true, _customerDetailsRes.StdVarAll, _customerDetailsRes.CardVarAll, false, 0, 0, _customerDetailsRes.PostSubIssues, "Subscription", false);
                                        }
                                        else if (_wooCommerceSubscriptionResponse.message == "User Not Found")
                                        {
                                            HelperMethods.addActionLog("btnBSEOk_Click User Not Found" + _wooCommerceSubscriptionResponse);
                                        }
                                        else
                                        {
                                            // Shown once for each failing row; the remaining rows
                                            // are still processed.
                                            CustomMessageBox.Show("Something went wrong. Please try again.", "Invalid", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                        }
                                    }
                                    else
                                    {
                                        CustomMessageBox.Show("Customer details not found.", "Info", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                                    }
                                }
                                objSql.Close();
                            }
                        }
                    }
                    else
                    {
                        CustomMessageBox.Show("Please select a series from drop-down.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    CustomMessageBox.Show("No record exits.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
                // Runs after every branch that did not throw: on the empty-grid and no-series
                // paths _custMessage is empty, otherwise it holds every account that was in the
                // grid.
                using (SQLCtrl objSql = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, new decimal(9999)))
                {
                    objSql.AddParam(((KeyValuePair<string, string>)cbxMSBSFindSeries.SelectedItem).Key, "@SeriesCode", SqlDbType.NVarChar);
                    objSql.AddParam(_custMessage, "@CustomerIDs", SqlDbType.NVarChar);
                    objSql.RunProc("db_deleteSubscriptionByCustomer");
                    objSql.Close();
                }

            }
            catch (Exception ex)
            {
                Utils.hideLoader();
                HelperMethods.addActionLog("frmQuariRel btnMSBSSave_Click error " + ex.Message);
                CustomMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            Utils.hideLoader();
        }

        protected void frmQuariRel_btnMSBSSearch_Click(object sender, EventArgs e)
        {
            loadMSBSAvailableCustomer();
        }

        protected void frmQuariRel_MSBStxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                frmQuariRel_btnMSBSSearch_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Empties both the search box and the jump-to box, then reruns the search with the
        /// now-empty filter.
        /// </summary>
        protected void frmQuariRel_MSBSbtnClear_Click(object sender, EventArgs e)
        {
            txtMSBSsearch.Text = txtMSBSJumpTo.Text = string.Empty;
            frmQuariRel_btnMSBSSearch_Click(this, new EventArgs());
        }

        /// <summary>
        /// Updates the series labels from the chosen item and reloads its variants; a null
        /// selection or the value "0" counts as no series.
        /// </summary>
        protected void frmQuariRel_CScbFindSeries_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbCSFindSeries.SelectedValue == null || cbCSFindSeries.SelectedValue == (object)"0")
            {
                lblCSSeriesText.Text = string.Empty;
                lblCSDescriptionValue.Text = string.Empty;
            }
            else
            {
                // The series label is copied from the search text box, not from the selected item.
                lblCSSeriesText.Text = txtCSFindSeries.Text;
                // Strips the series text and every " - " from the item's Value. With Value "ABC -
                // Some Title" and text "ABC", the description becomes "Some Title". Every
                // occurrence is removed, including ones inside the title.
                lblCSDescriptionValue.Text = ((KeyValuePair<string, string>)cbCSFindSeries.SelectedItem).Value.Replace(lblCSSeriesText.Text, string.Empty).Replace(" - ", string.Empty);
            }
            // Loads the variants for the selected value; with no series selected, an empty string
            // is passed instead.
            if (cbCSFindSeries.SelectedValue != null && cbCSFindSeries.SelectedValue != (object)"0")
            {
                GenerateDynamicLabels(cbCSFindSeries.SelectedValue.ToString());
            }
            else
            {
                GenerateDynamicLabels(string.Empty);
            }
        }
    }
}

/*
 * Lets staff review and edit one customer's ordered quantities for the variant covers of a single
 * series, then write the changes back. loadSelectedData stores the customer, store, series and
 * cover flags in static fields. It then queries either one transaction detail row or the series'
 * subscription products, and fills the grid with rows filtered by variant type, quantity and ship
 * date. Each row keeps its loaded quantity in a hidden column beside the editable one, so
 * UpdateVariantSubscription writes only the rows staff changed. It updates existing rows in place
 * and batches new ones as subscription or special-order items.
 */
using CustomControls;
using QuariRel.Shared;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace QuariRel
{
    public partial class frmVariantMaintancePopup : Form
    {
        #region Declaration
        /// <summary>
        /// Looked up by form name when this popup is constructed. OpenForms returns null when no
        /// open form has that name, so the save checks it before refreshing the dashboard.
        /// </summary>
        frmCustomerDashboard _frmCustomerDashboard = (frmCustomerDashboard)Application.OpenForms["frmCustomerDashboard"];
        /// <summary>
        /// Static, so every instance of this popup shares it. The save fills it from the series
        /// lookup on Transactions, and both the save's finally block and Exit clear it.
        /// </summary>
        private static string _TransactionRowId = string.Empty;
        /// <summary>
        /// Set by loadSelectedData and read by the save for query parameters and item fields. It is
        /// cleared after a save and on Exit, so a save needs a fresh load first.
        /// </summary>
        private static string _SeriesCode = string.Empty;
        /// <summary>
        /// Customer id set by loadSelectedData; the save passes it to the series lookup, Utils.AddCustomerSeriesExist
        /// and Utils.createOrder.
        /// </summary>
        private static int _customerId = 0;
        /// <summary>
        /// Store id set by loadSelectedData and forwarded by the save to Utils.AddCustomerSeriesExist and Utils.createOrder.
        /// </summary>
        private static int _CustomerStoreID = 0;
        /// <summary>
        /// Cover flags copied from loadSelectedData's arguments; main covers start on, standard and
        /// cardstock start off. The row filter reads the arguments directly, while the save
        /// forwards the standard and cardstock flags to Utils.AddCustomerSeriesExist and Utils.createOrder.
        /// </summary>
        private static bool _MainCvr = true;
        private static bool _StdVar = false;
        private static bool _CardVar = false;
        /// <summary>
        /// Nothing in this form assigns it, so it keeps its false start value; it is forwarded as a
        /// flag to Utils.AddCustomerSeriesExist and Utils.createOrder.
        /// </summary>
        private static bool _PostSubIssues = false;
        #endregion

        #region Consturctor
        /// <summary>
        /// Constructor
        /// </summary>
        public frmVariantMaintancePopup()
        {
            // Builds the grid's thirteen columns, whose order must match the order of values
            // passed to Rows.Add in loadSelectedData.
            InitializeComponent();
        }
        #endregion

        #region Eventhandler

        /// <summary>
        /// Form load event to show the customer name
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmVariantMaintancePopup_Load(object sender, EventArgs e)
        {
            // Reads the shared customer name when the form first loads; loadSelectedData sets the
            // series label separately, so it may run before or after Show.
            lblVMPCustomerValue.Text = CustomerInfo.CustomerName;
        }

        /// <summary>
        /// Fills the grid for one customer and series and records the selection in the static
        /// fields the save depends on. callFrom matters only when it equals "Variant Management"
        /// and a row id is given; every other combination runs the series stored procedure. Both
        /// query paths must return columns named rowguid, _id, VariantNumber, variantType, Sku,
        /// Description, variantIssueNumber, Qty, price, foc_date and ship_date, because the loop
        /// reads them by name.
        /// </summary>
        public void loadSelectedData(string _transactionRowId, int customerId, int CustomerStoreID, string seriesCode, string Description, bool MainCvr, bool StdVar, bool CardVar, string callFrom)
        {
            // Paired with the Utils.hideLoader call at the end of the method.
            Utils.showLoader();
            using (SQLCtrl SQLCmd = new SQLCtrl(false, false, 2))
            {
                _SeriesCode = seriesCode;
                _customerId = customerId;
                _CustomerStoreID = CustomerStoreID;
                _MainCvr = MainCvr;

                _StdVar = StdVar;
                _CardVar = CardVar;
                // Shown as the series code and description joined by a dash.
                lblVMPSeriesValue.Text = _SeriesCode + " - " + Description;

                // Clearing first lets the method run again on the same form without appending a
                // second copy of the rows.
                dgvMVPGrid.Rows.Clear();


                // Starts from an empty parameter list before either query adds its own.
                SQLCmd.Parameters.Clear();
                if (callFrom == "Variant Management")
                {
                    if (!string.IsNullOrWhiteSpace(_transactionRowId))
                    {
                        // new Guid throws FormatException for text that is not a GUID. This path
                        // returns only the detail line with that rowguid, joined to its SKU and
                        // series data.
                        SQLCmd.AddParam(new Guid(_transactionRowId), "@rowguid", SqlDbType.UniqueIdentifier);
                        SQLCmd.ReaderQuery(@"SELECT td.rowguid, sk.GCID as _id,gd.series_code AS SeriesCode
                                                    , gd.foc_date
                                                    , gd.ship_date
                                                    , gd.variantVariantNumber AS VariantNumber
                                                    , gd.variantIssueNumber AS variantIssueNumber
                                                    , gd.variantPrintNumber AS variantPrintNumber
                                                    , gd.variant_sequence AS variant_sequence
                                                    , sk.Sku
                                                    , sk.Description
                                                    , td.Qty
                                                    , sk.Price1 as price
                                                    , *FROM TransactionDetails td WITH(NOLOCK)
                                            LEFT JOIN Skus sk WITH(NOLOCK) ON td.Sku = sk.Sku
                                            LEFT JOIN GCID_Data gd WITH(NOLOCK) ON sk.Sku = gd.gcid_sku
                                            where td.rowguid = @rowGuid");
                    }
                    else
                    {
                        // Without a row id, the same series procedure used by every other caller
                        // runs, limited to subscription-type transactions.
                        SQLCmd.AddParam(customerId, "@CustomerID", SqlDbType.Int);
                        SQLCmd.AddParam(CustomerStoreID, "@CustomerStoreID", SqlDbType.Int);
                        SQLCmd.AddParam(Convert.ToInt32(CustomerInfo.TransactionType.Subscription), "@StatusType", SqlDbType.Int);
                        SQLCmd.AddParam(_SeriesCode, "@SeriesCode", SqlDbType.NVarChar);
                        SQLCmd.RunProc("db_GetSubscriptionProductsBySeries");
                    }
                }
                else
                {
                    SQLCmd.AddParam(customerId, "@CustomerID", SqlDbType.Int);
                    SQLCmd.AddParam(CustomerStoreID, "@CustomerStoreID", SqlDbType.Int);
                    SQLCmd.AddParam(Convert.ToInt32(CustomerInfo.TransactionType.Subscription), "@StatusType", SqlDbType.Int);

                    SQLCmd.AddParam(_SeriesCode, "@SeriesCode", SqlDbType.NVarChar);
                    SQLCmd.RunProc("db_GetSubscriptionProductsBySeries");
                }
                // Each record becomes two display strings for its dates, then joins the grid only
                // if it passes the cover-type and quantity checks below.
                while (SQLCmd.sqlReader.Read())
                {
                    // The text form goes into the grid and the nullable DateTime is built
                    // alongside it. A blank value, or one no branch can parse, leaves the text
                    // empty.
                    string focdate = string.Empty;
                    DateTime? FocDate = null;
                    if (!string.IsNullOrWhiteSpace(SQLCmd.sqlReader["foc_date"].ToString()))
                    {
                        try
                        {
                            // Text containing T is read as ISO-style date and time. Replacing T
                            // with a space lets Convert.ToDateTime read it, and the result is
                            // rewritten as en-US MM/dd/yyyy.
                            if (SQLCmd.sqlReader["foc_date"].ToString().Contains("T"))
                            {
                                focdate = Convert.ToDateTime(SQLCmd.sqlReader["foc_date"].ToString().Replace("T", " ")).ToString("MM/dd/yyyy", CultureInfo.CreateSpecificCulture("en-US")).ToString();
                                FocDate = Convert.ToDateTime(SQLCmd.sqlReader["foc_date"].ToString().Replace("T", " "));
                            }
                            else
                            {
                                // Any other text must match MM/dd/yyyy exactly, with two-digit
                                // month and day. A mismatch is not an error; it just leaves the
                                // date empty.
                                DateTime result;
                                var isValid = DateTime.TryParseExact(SQLCmd.sqlReader["foc_date"].ToString(), "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out result);
                                if (isValid)
                                {
                                    focdate = result.ToString("MM/dd/yyyy", CultureInfo.CreateSpecificCulture("en-US")).ToString();
                                    FocDate = result;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            try
                            {
                                // Only a failure reported with this message text gets a second
                                // try. That try converts the raw reader value as an object, so a
                                // value the reader already holds as a DateTime still yields a
                                // date. Any other exception, or a second failure, leaves the date
                                // empty.
                                if (ex.Message.Contains("String was not recognized as a valid "))
                                {
                                    var v = Convert.ToDateTime(SQLCmd.sqlReader["foc_date"]);
                                    v = Convert.ToDateTime(v.ToString());
                                    focdate = Convert.ToDateTime(v).ToString("MM/dd/yyyy", CultureInfo.CreateSpecificCulture("en-US")).ToString();
                                    v = Convert.ToDateTime(SQLCmd.sqlReader["foc_date"]);
                                    FocDate = Convert.ToDateTime(v.ToString());
                                }
                            }
                            catch
                            {
                                focdate = string.Empty;
                                FocDate = null;
                            }
                        }
                    }
                    string ShipDate = string.Empty;
                    DateTime? Ship_Date = null;
                    // The ship date goes through the same three steps as the FOC date above.
                    if (!string.IsNullOrWhiteSpace(SQLCmd.sqlReader["ship_date"].ToString()))
                    {
                        try
                        {
                            if (SQLCmd.sqlReader["ship_date"].ToString().Contains("T"))
                            {
                                ShipDate = Convert.ToDateTime(SQLCmd.sqlReader["ship_date"].ToString().Replace("T", " ")).ToString("MM/dd/yyyy", CultureInfo.CreateSpecificCulture("en-US")).ToString();
                                Ship_Date = Convert.ToDateTime(SQLCmd.sqlReader["ship_date"].ToString().Replace("T", " "));
                            }
                            else
                            {
                                DateTime result;
                                var isValid = DateTime.TryParseExact(SQLCmd.sqlReader["ship_date"].ToString(), "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out result);
                                if (isValid)
                                {
                                    // Parses the raw text again with the same pattern, so the
                                    // outcome equals formatting result.
                                    ShipDate = Convert.ToDateTime(DateTime.ParseExact(SQLCmd.sqlReader["ship_date"].ToString(), "MM/dd/yyyy", CultureInfo.InvariantCulture)).ToString("MM/dd/yyyy", CultureInfo.CreateSpecificCulture("en-US")).ToString();
                                    Ship_Date = result;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            try
                            {
                                if (ex.Message.Contains("String was not recognized as a valid "))
                                {
                                    var v = Convert.ToDateTime(SQLCmd.sqlReader["ship_date"]);
                                    v = Convert.ToDateTime(v.ToString());
                                    ShipDate = Convert.ToDateTime(v).ToString("MM/dd/yyyy", CultureInfo.CreateSpecificCulture("en-US")).ToString();
                                    v = Convert.ToDateTime(SQLCmd.sqlReader["ship_date"]);
                                    Ship_Date = Convert.ToDateTime(v.ToString());
                                }
                            }
                            catch
                            {
                                ShipDate = string.Empty;
                                Ship_Date = null;
                            }
                        }
                    }
                    // Main covers are listed only when the caller asked for them. The type
                    // comparison ignores case through ToLower, and the type column is written as
                    // "Main" whatever the stored casing.
                    if (MainCvr && SQLCmd.sqlReader["variantType"].ToString().ToLower() == "main")
                    {
                        // A row with quantity above zero is always listed, and Qty must not be a
                        // database null, since Convert.ToInt32 throws on it. A zero-quantity row
                        // is kept only while its ship date lies after the current UTC time. For
                        // example, quantity 0 with a future ship date is listed and can be
                        // ordered, but quantity 0 with a past ship date is dropped. Qty fills Qty
                        // Req, the hidden Old Qty Ord and the editable Qty Ord, so the hidden copy
                        // keeps the loaded value for the save. Price is rounded to two places
                        // (3.999 becomes 4.00), and a blank price becomes 0.
                        if (Convert.ToInt32(SQLCmd.sqlReader["Qty"]) > 0)
                        {
                            // Adding the row at the end  
                            dgvMVPGrid.Rows.Add(
                                SQLCmd.sqlReader["rowguid"].ToString(),
                                SQLCmd.sqlReader["_id"].ToString(),
                                SQLCmd.sqlReader["VariantNumber"].ToString(),
                                SQLCmd.sqlReader["variantType"].ToString().ToLower() == "main" ? "Main" : SQLCmd.sqlReader["VariantNumber"].ToString(),
                                SQLCmd.sqlReader["Sku"].ToString(),
                                SQLCmd.sqlReader["Description"].ToString(),
                                Convert.ToInt32(SQLCmd.sqlReader["variantIssueNumber"]),
                                Convert.ToInt32(SQLCmd.sqlReader["Qty"]),
                                Convert.ToInt32(SQLCmd.sqlReader["Qty"]),
                                Convert.ToInt32(SQLCmd.sqlReader["Qty"]),
                                string.IsNullOrWhiteSpace(SQLCmd.sqlReader["price"].ToString()) ? 0 : Math.Round(Convert.ToDecimal(SQLCmd.sqlReader["price"].ToString()), 2),
                                focdate,
                                ShipDate);
                        }
                        else if (!string.IsNullOrWhiteSpace(SQLCmd.sqlReader["ship_date"].ToString()) && HelperMethods.ConvertToDateTime(SQLCmd.sqlReader["ship_date"].ToString()) > DateTime.UtcNow)
                        {
                            // Adding the row at the end  
                            dgvMVPGrid.Rows.Add(
                                SQLCmd.sqlReader["rowguid"].ToString(),
                                SQLCmd.sqlReader["_id"].ToString(),
                                SQLCmd.sqlReader["VariantNumber"].ToString(),
                                SQLCmd.sqlReader["variantType"].ToString().ToLower() == "main" ? "Main" : SQLCmd.sqlReader["VariantNumber"].ToString(),
                                SQLCmd.sqlReader["Sku"].ToString(),
                                SQLCmd.sqlReader["Description"].ToString(),
                                Convert.ToInt32(SQLCmd.sqlReader["variantIssueNumber"]),
                                Convert.ToInt32(SQLCmd.sqlReader["Qty"]),
                                Convert.ToInt32(SQLCmd.sqlReader["Qty"]),
                                Convert.ToInt32(SQLCmd.sqlReader["Qty"]),
                                string.IsNullOrWhiteSpace(SQLCmd.sqlReader["price"].ToString()) ? 0 : Math.Round(Convert.ToDecimal(SQLCmd.sqlReader["price"].ToString()), 2),
                                focdate,
                                ShipDate);
                        }
                    }
                    else if ((StdVar && SQLCmd.sqlReader["variantType"].ToString().ToLower() == "standard") ||
                            (CardVar && SQLCmd.sqlReader["variantType"].ToString().ToLower() == "cardstock") ||
                            (SQLCmd.sqlReader["variantType"].ToString().ToLower() == "incentive"))
                    {
                        // Standard and cardstock rows need their caller flag, while incentive rows
                        // pass without any flag. The quantity and ship-date rules match those for
                        // main covers, but the type column shows the stored text unchanged.
                        if (Convert.ToInt32(SQLCmd.sqlReader["Qty"]) > 0)
                        {
                            // Adding the row at the end  
                            dgvMVPGrid.Rows.Add(
                                SQLCmd.sqlReader["rowguid"].ToString(),
                                SQLCmd.sqlReader["_id"].ToString(),
                                SQLCmd.sqlReader["VariantNumber"].ToString(),
                                SQLCmd.sqlReader["variantType"].ToString(),
                                SQLCmd.sqlReader["Sku"].ToString(),
                                SQLCmd.sqlReader["Description"].ToString(),
                                Convert.ToInt32(SQLCmd.sqlReader["variantIssueNumber"]),
                                Convert.ToInt32(SQLCmd.sqlReader["Qty"]),
                                Convert.ToInt32(SQLCmd.sqlReader["Qty"]),
                                Convert.ToInt32(SQLCmd.sqlReader["Qty"]),
                                string.IsNullOrWhiteSpace(SQLCmd.sqlReader["price"].ToString()) ? 0 : Math.Round(Convert.ToDecimal(SQLCmd.sqlReader["price"].ToString()), 2),
                                focdate,
                                ShipDate);
                        }
                        else if (!string.IsNullOrWhiteSpace(SQLCmd.sqlReader["ship_date"].ToString()) && HelperMethods.ConvertToDateTime(SQLCmd.sqlReader["ship_date"].ToString()) > DateTime.UtcNow)
                        {
                            // Adding the row at the end  
                            dgvMVPGrid.Rows.Add(
                                SQLCmd.sqlReader["rowguid"].ToString(),
                                SQLCmd.sqlReader["_id"].ToString(),
                                SQLCmd.sqlReader["VariantNumber"].ToString(),
                                SQLCmd.sqlReader["variantType"].ToString(),
                                SQLCmd.sqlReader["Sku"].ToString(),
                                SQLCmd.sqlReader["Description"].ToString(),
                                Convert.ToInt32(SQLCmd.sqlReader["variantIssueNumber"]),
                                Convert.ToInt32(SQLCmd.sqlReader["Qty"]),
                                Convert.ToInt32(SQLCmd.sqlReader["Qty"]),
                                Convert.ToInt32(SQLCmd.sqlReader["Qty"]),
                                string.IsNullOrWhiteSpace(SQLCmd.sqlReader["price"].ToString()) ? 0 : Math.Round(Convert.ToDecimal(SQLCmd.sqlReader["price"].ToString()), 2),
                                focdate,
                                ShipDate);
                        }
                    }                  
                }
                // Closes the reader before the using block disposes the controller.
                SQLCmd.Close();
            }
            Utils.hideLoader();
        }

      
        /// <summary>
        /// Event get called to show the confirmation popup
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVMPSave_Click(object sender, EventArgs e)
        {
            // The dialog only asks for confirmation; on Yes the grid is written by
            // UpdateVariantSubscription.
            using (frmVariantMaintancePopupConfirmation frmPopup = new frmVariantMaintancePopupConfirmation())
            {
                HelperMethods.re_locate(frmPopup, 5, 94);
                if (frmPopup.ShowDialog() == DialogResult.Yes)
                    UpdateVariantSubscription();
            }
        }

        /// <summary>
        /// Writes back every grid row whose Qty Ord differs from the hidden loaded quantity, so it
        /// must run after loadSelectedData on this same form. Existing rows, those with a row id,
        /// are updated one by one through db_UpdateSubscriptionQty. New rows with a positive
        /// quantity are batched as subscription items when the customer has a transaction for this
        /// series, or as special-order items otherwise. New rows whose quantity is zero or less are
        /// left alone.
        /// </summary>
        public void UpdateVariantSubscription()
        {
            SQLCtrl SQLCmd = new SQLCtrl(false, false, 2);
            // Items collected during the loop; each list goes to Utils.createOrder in a single call after
            // all rows are read.
            List<Shared.RestHelperEntity.SubscriptionItems> subMainOrListAdd = new List<Shared.RestHelperEntity.SubscriptionItems>();
            List<Shared.RestHelperEntity.SubscriptionItems> subVarOrListAdd = new List<Shared.RestHelperEntity.SubscriptionItems>();
            try
            {
                foreach (DataGridViewRow item in dgvMVPGrid.Rows)
                {
                    // Cells are compared as integers, so an edit from 2 to 3 counts as a change
                    // but retyping the same number does not. Text that is not a number makes
                    // Convert.ToInt32 throw, which ends the loop in the catch below.
                    if ((Convert.ToInt32(item.Cells["ColumnVMPOldQtyOrd"].Value) != Convert.ToInt32(item.Cells["ColumnVMPQtyOrd"].Value)))
                    {
                        // An empty id column marks a variant for which the customer has no detail
                        // row yet.
                        if (string.IsNullOrWhiteSpace(Convert.ToString(item.Cells["ColumnVMPVariantId"].Value)) && Convert.ToInt32(item.Cells["ColumnVMPQtyOrd"].Value) > 0)
                        {
                            SQLCtrl SQLCommand = new SQLCtrl(false, false, 9999);
                            SQLCommand.Parameters.Clear();
                            SQLCommand.AddParam(_SeriesCode, "@SeriesCode", SqlDbType.NVarChar);
                            SQLCommand.AddParam(_customerId, "@CustomerID", SqlDbType.Int);
                            // Finds a transaction for this customer whose SubscriptionSeriesCode
                            // attribute matches the series; only the first record read is used.
                            SQLCommand.ReaderQuery("select Rowguid from Transactions WITH (NOLOCK) where DBO.GetAttribute('Transactions',rowguid,'SubscriptionSeriesCode')= @SeriesCode AND CustomerID = @CustomerID");
                            if (SQLCommand.sqlReader.Read())
                            {
                                _TransactionRowId = SQLCommand.sqlReader["Rowguid"].ToString();
                            }
                            SQLCommand.Close();
                            // A matching transaction sends the new variant to the subscription
                            // list.
                            if (!string.IsNullOrWhiteSpace(_TransactionRowId))
                            {
                                // Price here is the unit price times the new quantity, rounded to
                                // two places; 3.99 with quantity 2 gives 7.98.
                                Shared.RestHelperEntity.SubscriptionItems subMainOrItem = new Shared.RestHelperEntity.SubscriptionItems
                                {
                                    Id = string.Empty,
                                    _Id = item.Cells["ColumnVMPVariant_Id"].Value.ToString(),
                                    IsChecked = true,
                                    Description = item.Cells["ColumnVMPLastItem"].Value.ToString(),
                                    SeriesNo = _SeriesCode,
                                    Sku = item.Cells["ColumnVMPSku"].Value.ToString(),
                                    Price = string.IsNullOrWhiteSpace(item.Cells["ColumnVMPPrice"].Value.ToString()) ? "0" :
                                    Math.Round(Convert.ToDecimal(item.Cells["ColumnVMPPrice"].Value.ToString()) * Convert.ToInt32(item.Cells["ColumnVMPQtyOrd"].Value.ToString()), 2).ToString(),
                                    FocDate = item.Cells["ColumnVMPFocDate"].Value.ToString(),
                                    ShipDate = item.Cells["ColumnVMPShipDate"].Value.ToString(),
                                    IsAdjustOrder = false,
                                    Qty = string.IsNullOrWhiteSpace(item.Cells["ColumnVMPQtyOrd"].Value.ToString()) ? 0 :
                                    Convert.ToInt32(item.Cells["ColumnVMPQtyOrd"].Value.ToString())
                                };
                                subMainOrListAdd.Add(subMainOrItem);
                            }
                            else
                            {
                                // Without a matching transaction, Utils.AddCustomerSeriesExist is called with the
                                // special-order transaction type, the customer, store and cover
                                // flags, and the new quantity, before the item is queued.
                                Utils.AddCustomerSeriesExist(0, item.Cells["ColumnVMPVariant_Id"].Value.ToString(), false, _SeriesCode, item.Cells["ColumnVMPLastItem"].Value.ToString(),
                                string.IsNullOrWhiteSpace(item.Cells["ColumnVMPQtyOrd"].Value.ToString()) ? 0 :
                                Convert.ToInt32(item.Cells["ColumnVMPQtyOrd"].Value.ToString()), 0, 0, 1, Convert.ToInt32(_StdVar), Convert.ToInt32(_CardVar), 0, Convert.ToInt32(_PostSubIssues),
                                Convert.ToInt32(_customerId), Convert.ToInt32(CustomerInfo.TransactionType.Special_Order), Convert.ToInt32(_CustomerStoreID), 0);

                                // In this list Price is the unit price rounded to two places, not
                                // multiplied by the quantity.
                                Shared.RestHelperEntity.SubscriptionItems subMainOrItem = new Shared.RestHelperEntity.SubscriptionItems
                                {
                                    Id = string.Empty,
                                    _Id = item.Cells["ColumnVMPVariant_Id"].Value.ToString(),
                                    IsChecked = true,
                                    Description = item.Cells["ColumnVMPLastItem"].Value.ToString(),
                                    SeriesNo = _SeriesCode,
                                    Sku = item.Cells["ColumnVMPSku"].Value.ToString(),
                                    Price = string.IsNullOrWhiteSpace(item.Cells["ColumnVMPPrice"].Value.ToString()) ? "0" :
                                    Math.Round(Convert.ToDecimal(item.Cells["ColumnVMPPrice"].Value.ToString()), 2).ToString(),
                                    FocDate = item.Cells["ColumnVMPFocDate"].Value.ToString(),
                                    ShipDate = item.Cells["ColumnVMPShipDate"].Value.ToString(),
                                    IsAdjustOrder = false,
                                    Qty = string.IsNullOrWhiteSpace(item.Cells["ColumnVMPQtyOrd"].Value.ToString()) ? 0 :
                                    Convert.ToInt32(item.Cells["ColumnVMPQtyOrd"].Value.ToString())
                                };
                                subVarOrListAdd.Add(subMainOrItem);
                            }
                        }
                        else if (!string.IsNullOrWhiteSpace(Convert.ToString(item.Cells["ColumnVMPVariantId"].Value)))
                        {
                            using (SQLCmd)
                            {
                                SQLCmd.Parameters.Clear();
                                // The row id is sent as NVarChar text. The new quantity is sent
                                // even when it is zero, so lowering an existing row to 0 is saved
                                // too.
                                SQLCmd.AddParam(item.Cells["ColumnVMPVariantId"].Value, "@rowGuid", SqlDbType.NVarChar);
                                SQLCmd.AddParam(Convert.ToInt32(item.Cells["ColumnVMPQtyOrd"].Value), "@Qty", SqlDbType.Int);
                                SQLCmd.RunProc("db_UpdateSubscriptionQty");
                            }
                        }
                    }
                }
                // Each list is sent only when it is non-empty; the two calls differ only in the
                // items and the final label string.
                if (subMainOrListAdd.Count > 0)
                {
                    Utils.createOrder(subMainOrListAdd, Convert.ToInt32(_customerId), _CustomerStoreID, true,
                       _StdVar, _CardVar, false,
                       0, 0, _PostSubIssues, "Subscription", false);
                }
                if (subVarOrListAdd.Count > 0)
                {
                    Utils.createOrder(subVarOrListAdd, Convert.ToInt32(_customerId), _CustomerStoreID, true,
                       _StdVar, _CardVar, false,
                       0, 0, _PostSubIssues, "SpecialOrders", false);
                }
            }
            catch (Exception ex)
            {
                // The error is logged with the method name and shown to staff. Quantity updates
                // already sent for earlier rows are not undone here.
                HelperMethods.addActionLog("frmVariantMaintancePopup UpdateVariantSubscription Error: " + ex.Message);
                CustomMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                // Runs on both paths. Clearing the shared fields means another save needs a fresh
                // loadSelectedData, and the dashboard is reloaded when it is open.
                _TransactionRowId = string.Empty;
                _SeriesCode = string.Empty;
                if (_frmCustomerDashboard != null)
                {
                    _frmCustomerDashboard.loadCustomerData();
                }
                PosFront.SharedMethods.showNotifier("Data updated successfully.");
            }
        }

        /// <summary>
        /// Event call when user want to close screen without any action
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVMPExit_Click(object sender, EventArgs e)
        {
            // Leaves without saving and clears the shared row id and series code just as a save
            // does; the other static fields keep their values until the next load.
            _TransactionRowId = string.Empty;
            _SeriesCode = string.Empty;
            this.Close();
        }
        #endregion
    }
}

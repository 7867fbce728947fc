/*
 * Loads a customer's orderable items into three grids, lets staff pick an existing or new order
 * per row, and turns the ticked rows into one order list. The constructor clears the grids, then
 * LoadDGV runs one stored procedure, chosen by CustomerInfo.CallFrom, and puts each result row
 * into the cutoff grid, the arrival grid or the in-stock grid based on its parsed dates and
 * on-hand count. For every row added, AddDataInCbo runs a second query that fills that row's combo
 * cell with "Create New Order" plus the customer's existing order names. The combo handlers record
 * the chosen order in CustomerInfo and open a new-order dialog. CreateOrder reads the checked rows
 * of all three grids into SubscriptionItems, hands them to Utils.createOrder,
 * then refreshes the dashboard and closes. All steps share CustomerInfo's static state: account,
 * store, call source and variant flags.
 */
using CustomControls;
using static QuariRel.Shared.RestHelperEntity;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace QuariRel
{
    public partial class frmCreateSubscriptionOrder : Form
    {
        /// <summary>
        /// Found by form name among the open forms when this form is constructed, and null if no
        /// dashboard is open. In that case CreateOrder still posts, but it neither refreshes the
        /// dashboard nor closes this form.
        /// </summary>
        private frmCustomerDashboard _frmCustomerDashboard = (frmCustomerDashboard)Application.OpenForms["frmCustomerDashboard"];
        private PosFront.frmPayment frmpayment = new PosFront.frmPayment();

        public frmCreateSubscriptionOrder()
        {
            InitializeComponent();
            SetFormTitle();
            // SetDGV must run before LoadDGV. LoadDGV counts row indexes from zero, and
            // AddDataInCbo finds cells by those indexes, so every grid has to start empty.
            SetDGV();
            lblAccNo.Text = CustomerInfo.CustomerAcctNo;
            lblCustName.Text = CustomerInfo.CustomerName;
            LoadDGV();
            // The special-order title is assigned after SetFormTitle has run, so it does not get
            // the centering padding that the designer title gets.
            if (CustomerInfo.CallFrom == "SpecialOrders")
            {
                this.Text = "Create Special Order";
                this.Refresh();
            }
            this.Activate();
        }

        //center the form title text
        private void SetFormTitle()
        {
            // Centers the caption by putting leading spaces in front of it. Example: Width 900
            // gives w = 450 (integer division happens before the float conversion). A text 150
            // wide gives wid = 375. With a space 4 wide, the loop runs while i < 371, so i takes
            // the values 0, 4 … 368, which is 93 passes. Adding the initial space gives 94 spaces.
            Graphics graphics = this.CreateGraphics();

            float w = this.Width / 2;
            // Trim removes padding from any earlier call, so the text width is measured without it
            // and running this twice does not stack spaces.
            SizeF stringSize = graphics.MeasureString(this.Text.Trim(), this.Font);
            double wid = (w - (stringSize.Width / 2));

            SizeF stringSizeSpace = graphics.MeasureString(" ", this.Font);
            double spaceSize = stringSizeSpace.Width, i = 0;
            // Starts with one space, so the title always gets at least one leading space, even
            // when wid is negative because the text is wider than half the form.
            string stringSpace = " ";
            while (i + spaceSize < wid)
            {
                stringSpace += " ";
                i += spaceSize;
            }

            this.Text = stringSpace + this.Text.Trim();
        }

        /// <summary>
        /// Fills the combo cell in column 10 (the OrdType column in every grid) of row rowindex in
        /// the grid named by name. The list is "Create New Order" followed by each order name the
        /// procedure returns for this customer, status type and item _Id, and the first entry is
        /// selected. rowindex must be the row's actual index in that grid. If name matches none of
        /// the three grids, the list goes into a new cell that no grid shows.
        /// </summary>
        private void AddDataInCbo(int rowindex, string SeriesId, string name)
        {
            // Type is the enum value as an int. It is Subscription by default and Special_Order
            // when the form is opened from special orders, which matches the status type LoadDGV
            // sends for the same mode.
            CustomerInfo.TransactionType TransactionType = (CustomerInfo.TransactionType.Subscription);
            int Type = Convert.ToInt32(TransactionType);
            if (CustomerInfo.CallFrom == "SpecialOrders")
            {
                CustomerInfo.TransactionType TransactionTypeSpecial = (CustomerInfo.TransactionType.Special_Order);
                Type = Convert.ToInt32(TransactionTypeSpecial);
            }
            ArrayList SeriesCodeListByCustomer = new ArrayList();
            // "Create New Order" is always entry 0. CreateOrder and the selection handlers compare
            // against this exact text to tell a new order from an existing one, so the spelling
            // must stay the same everywhere.
            SeriesCodeListByCustomer.Add("Create New Order");

            DataGridViewComboBoxCell comboBoxCell = new DataGridViewComboBoxCell();
            if (name == "dgvAvlBefFocDate")
            {
                // The index-based lookup returns the cell already in the grid, so the list below
                // is bound to the visible row and not to the placeholder cell created above.
                comboBoxCell = dgvAvlBefFocDate[10, rowindex] as DataGridViewComboBoxCell;
            }
            else if (name == "dgvBefArrivalDate")
            {
                comboBoxCell = dgvBefArrivalDate[10, rowindex] as DataGridViewComboBoxCell;
            }
            else if (name == "dgvAvlInStock")
            {
                comboBoxCell = dgvAvlInStock[10, rowindex] as DataGridViewComboBoxCell;
            }

            // A separate connection and procedure call are made for every row that LoadDGV adds,
            // so the number of queries grows with the number of listed items.
            using (SQLCtrl db = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME))
            {
                db.AddParam(CustomerInfo.CustomerAcctNo, "@CustomerID", System.Data.SqlDbType.Int);
                db.AddParam(Type, "@StatusType", System.Data.SqlDbType.Int);
                db.AddParam(SeriesId, "@_Id", System.Data.SqlDbType.NVarChar);
                db.RunProc("db_GetOrderListBySeriesId");
                // Every result row adds its OrderName in reader order, and repeated names are kept
                // as separate entries.
                while (db.sqlReader.Read())
                {
                    SeriesCodeListByCustomer.Add(db.sqlReader["OrderName"].ToString());
                }
                #region "Combo box for bindinglist"
                comboBoxCell.DataSource = new BindingSource(SeriesCodeListByCustomer, null);
                #endregion
                // Selecting entry 0 means every row starts on "Create New Order" and its value is
                // one of the bound items. Unless staff change it, CreateOrder treats the row as a
                // new order.
                comboBoxCell.Value = SeriesCodeListByCustomer[0].ToString();
                db.Close();
            }
        }

        /// <summary>
        /// Reapplies to the cutoff grid's column 10 the same name and blank header that the
        /// designer gives it, then removes any rows from all three grids.
        /// </summary>
        private void SetDGV()
        {
            DataGridViewComboBoxColumn comboBoxCell = (DataGridViewComboBoxColumn)dgvAvlBefFocDate.Columns[10];
            comboBoxCell.HeaderText = "";
            comboBoxCell.Name = "AvlBefFocDateOrdType";

            // Clearing leaves each grid empty, so the per-grid counters in LoadDGV, which start at
            // zero, match the real row indexes.
            dgvAvlBefFocDate.Rows.Clear();
            dgvBefArrivalDate.Rows.Clear();
            dgvAvlInStock.Rows.Clear();
        }

        /// <summary>
        /// Reads the item list once and sends each row to at most one grid, calling AddDataInCbo
        /// right after each Rows.Add. Afterwards it locks the grids against extra rows and clears
        /// the select-all box of any empty grid.
        /// </summary>
        private void LoadDGV()
        {
            using (SQLCtrl db = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME))
            {
                // One counter per grid holds the index of the next row that grid will receive.
                // Each counter must go up exactly once per Rows.Add on its own grid, because
                // AddDataInCbo finds the row by this number.
                int rowindexAvlBefFocDate = 0;
                int rowindexdgvBefArrivalDate = 0;
                int rowindexAvlInStock = 0;
                #region
                db.AddParam(CustomerInfo.CustomerAcctNo, "@CustomerID", System.Data.SqlDbType.Int);

                // Special orders call db_GetCustomerSeriesCodeDetailsById with Special_Order
                // status and IsOrder 0. Subscriptions call
                // db_GetSubscriptionBySeriesCodeByCustomer with the customer's store id and
                // Subscription status. Both result sets must supply the columns read below, and
                // the subscription set must also supply variantType.
                if (CustomerInfo.CallFrom == "SpecialOrders")
                {
                    db.AddParam(Convert.ToInt32(CustomerInfo.TransactionType.Special_Order), "@StatusType", System.Data.SqlDbType.Int);
                    db.AddParam(0, "@IsOrder", System.Data.SqlDbType.Int);
                    db.RunProc("db_GetCustomerSeriesCodeDetailsById");
                }
                else
                {
                    db.AddParam(Convert.ToInt32(CustomerInfo.StoreID), "@CustomerStoreID", System.Data.SqlDbType.Int);
                    db.AddParam(Convert.ToInt32(CustomerInfo.TransactionType.Subscription), "@StatusType", System.Data.SqlDbType.Int);
                    db.RunProc("db_GetSubscriptionBySeriesCodeByCustomer");
                }

                while (db.sqlReader.Read())
                {
                    #region FocDates
                    // FocDates holds the MM/dd/yyyy text shown in the grid, and FocDatesConvert
                    // holds the value used for grouping. Both stay empty or null when the column
                    // is blank or cannot be parsed.
                    string FocDates = string.Empty;
                    DateTime? FocDatesConvert = null;
                    DateTime DtFocDatesConvert;
                    bool RtFocDatesConvert = false;
                    if (!string.IsNullOrWhiteSpace(db.sqlReader["foc_date"].ToString()))
                    {
                        try
                        {
                            // A value containing "T" has it replaced by a space and is parsed with
                            // Convert.ToDateTime, which uses the current culture. A value in
                            // yyyy-MM-ddTHH:mm:ss form is therefore read as a date followed by a
                            // time.
                            if (db.sqlReader["foc_date"].ToString().Contains("T"))
                            {
                                FocDates = Convert.ToDateTime(db.sqlReader["foc_date"].ToString().Replace("T", " ")).ToString("MM/dd/yyyy", CultureInfo.CreateSpecificCulture("en-US")).ToString();
                                FocDatesConvert = Convert.ToDateTime(db.sqlReader["foc_date"].ToString().Replace("T", " "));
                            }
                            else
                            {
                                // Any other value must match MM/dd/yyyy exactly. TryParseExact
                                // does not throw, so when it fails (for example, a month written
                                // without a leading zero) both results simply stay blank and the
                                // catch below is not reached.
                                RtFocDatesConvert = DateTime.TryParseExact(db.sqlReader["foc_date"].ToString(), "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DtFocDatesConvert);
                                if (RtFocDatesConvert)
                                {
                                    FocDates = DtFocDatesConvert.ToString("MM/dd/yyyy", CultureInfo.CreateSpecificCulture("en-US")).ToString();
                                    FocDatesConvert = DtFocDatesConvert;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            try
                            {
                                // Runs only when the exception message contains this text. It
                                // retries with Convert.ToDateTime on the raw reader value, without
                                // the "T" replacement. If the message differs, both results keep
                                // their initial blank values, and if the retry throws, the inner
                                // catch blanks them.
                                if (ex.Message.Contains("String was not recognized as a valid "))
                                {
                                    DateTime praractConvertDate;
                                    praractConvertDate = Convert.ToDateTime(db.sqlReader["foc_date"]);
                                    DateTime innercalc = Convert.ToDateTime(praractConvertDate.ToString());
                                    FocDates = innercalc.ToString("MM/dd/yyyy", CultureInfo.CreateSpecificCulture("en-US")).ToString();
                                    FocDatesConvert = Convert.ToDateTime(Convert.ToDateTime(db.sqlReader["foc_date"]).ToString());
                                }
                            }
                            catch
                            {
                                FocDates = string.Empty;
                                FocDatesConvert = null;
                            }
                        }
                    }
                    #endregion

                    #region ArrvDates
                    // The ship date goes through the same parsing paths as the FOC date, and
                    // ArrvDatesConvert decides whether a row belongs in the before-arrival grid.
                    string ArrvDates = string.Empty;
                    DateTime? ArrvDatesConvert = null;
                    DateTime DtArrvDatesConvert;
                    bool RtArrvDatesConvert = false;
                    if (!string.IsNullOrWhiteSpace(db.sqlReader["ship_date"].ToString()))
                    {
                        try
                        {
                            if (db.sqlReader["ship_date"].ToString().Contains("T"))
                            {
                                ArrvDates = Convert.ToDateTime(db.sqlReader["ship_date"].ToString().Replace("T", " ")).ToString("MM/dd/yyyy", CultureInfo.CreateSpecificCulture("en-US")).ToString();
                                ArrvDatesConvert = Convert.ToDateTime(db.sqlReader["ship_date"].ToString().Replace("T", " "));
                            }
                            else
                            {
                                RtArrvDatesConvert = DateTime.TryParseExact(db.sqlReader["ship_date"].ToString(), "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DtArrvDatesConvert);
                                if (RtArrvDatesConvert)
                                {
                                    // Parses the same string with the same exact format that
                                    // TryParseExact just accepted, so this text comes from the
                                    // same value as DtArrvDatesConvert.
                                    ArrvDates = Convert.ToDateTime(DateTime.ParseExact(db.sqlReader["ship_date"].ToString(), "MM/dd/yyyy", CultureInfo.InvariantCulture)).ToString("MM/dd/yyyy", CultureInfo.CreateSpecificCulture("en-US")).ToString();
                                    ArrvDatesConvert = DtArrvDatesConvert;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            try
                            {
                                if (ex.Message.Contains("String was not recognized as a valid "))
                                {
                                    DateTime praractConvertDate;
                                    praractConvertDate = Convert.ToDateTime(db.sqlReader["ship_date"]);
                                    DateTime innercalc = Convert.ToDateTime(praractConvertDate.ToString());
                                    ArrvDates = innercalc.ToString("MM/dd/yyyy", CultureInfo.CreateSpecificCulture("en-US")).ToString();
                                    praractConvertDate = Convert.ToDateTime(db.sqlReader["ship_date"]);
                                    ArrvDatesConvert = Convert.ToDateTime(praractConvertDate.ToString());
                                }
                            }
                            catch
                            {
                                ArrvDates = string.Empty;
                                ArrvDatesConvert = null;
                            }
                        }
                    }
                    #endregion

                    // The first test that matches wins. A FOC date of today or later goes to the
                    // cutoff grid; that test uses DateTime.Now.Date, so a FOC date of today still
                    // qualifies. Otherwise a ship date not yet passed goes to the arrival grid;
                    // that test compares with the current time, so a ship date of today at
                    // midnight has already passed. Otherwise a positive QtyOnhand goes to the
                    // in-stock grid, and anything else is not shown. Example: FOC yesterday and
                    // ship next week puts the row in the arrival grid.
                    if (CustomerInfo.CallFrom == "SpecialOrders")
                    {
                        // Special-order rows are grouped without looking at variantType.
                        if (FocDatesConvert != null && (FocDatesConvert >= DateTime.Now.Date))
                        {
                            // Values follow the designer column order: Id; Qty (blank becomes 0);
                            // _Id; 1 in the check column so the row starts ticked; Description;
                            // SeriesCode; sku; price rounded to 2 places (blank becomes 0.00, and
                            // 2.345 becomes 2.34 because decimal rounding sends midpoints to the
                            // even digit); FOC text; ship text. Column 10 is filled next by
                            // AddDataInCbo.
                            dgvAvlBefFocDate.Rows.Add(
                                db.sqlReader["Id"].ToString(),
                                string.IsNullOrWhiteSpace(db.sqlReader["Qty"].ToString()) ? 0 : Convert.ToInt32(db.sqlReader["Qty"].ToString()),
                                db.sqlReader["_Id"].ToString(),
                                1,
                                db.sqlReader["Description"].ToString(),
                                db.sqlReader["SeriesCode"].ToString(),
                                db.sqlReader["sku"].ToString(),
                                string.IsNullOrWhiteSpace(db.sqlReader["price"].ToString()) ? 0.00M : Math.Round(Convert.ToDecimal(db.sqlReader["price"].ToString()), 2),
                                FocDates,
                                ArrvDates
                            );
                            // The counter still has its value from before the increment, which is
                            // the index Rows.Add just gave this row.
                            AddDataInCbo(rowindexAvlBefFocDate, db.sqlReader["_Id"].ToString(), "dgvAvlBefFocDate");
                            rowindexAvlBefFocDate++;
                        }
                        else if (ArrvDatesConvert != null && (DateTime.Now <= ArrvDatesConvert))
                        {
                            dgvBefArrivalDate.Rows.Add(
                                db.sqlReader["Id"].ToString(),
                                string.IsNullOrWhiteSpace(db.sqlReader["Qty"].ToString()) ? 0 : Convert.ToInt32(db.sqlReader["Qty"].ToString()),
                                db.sqlReader["_Id"].ToString(),
                                1,
                                db.sqlReader["Description"].ToString(),
                                db.sqlReader["SeriesCode"].ToString(),
                                db.sqlReader["sku"].ToString(),
                                string.IsNullOrWhiteSpace(db.sqlReader["price"].ToString()) ? 0.00M : Math.Round(Convert.ToDecimal(db.sqlReader["price"].ToString()), 2),
                                FocDates,
                                ArrvDates
                            );
                            AddDataInCbo(rowindexdgvBefArrivalDate, db.sqlReader["_Id"].ToString(), "dgvBefArrivalDate");
                            rowindexdgvBefArrivalDate++;
                        }
                        else if (Convert.ToInt32(db.sqlReader["QtyOnhand"]) > 0)
                        {
                            dgvAvlInStock.Rows.Add(
                                db.sqlReader["Id"].ToString(),
                                string.IsNullOrWhiteSpace(db.sqlReader["Qty"].ToString()) ? 0 : Convert.ToInt32(db.sqlReader["Qty"].ToString()),
                                db.sqlReader["_Id"].ToString(),
                                1,
                                db.sqlReader["Description"].ToString(),
                                db.sqlReader["SeriesCode"].ToString(),
                                db.sqlReader["sku"].ToString(),
                                string.IsNullOrWhiteSpace(db.sqlReader["price"].ToString()) ? 0.00M : Math.Round(Convert.ToDecimal(db.sqlReader["price"].ToString()), 2),
                                FocDates,
                                ArrvDates
                            );
                            AddDataInCbo(rowindexAvlInStock, db.sqlReader["_Id"].ToString(), "dgvAvlInStock");
                            rowindexAvlInStock++;
                        }
                    }
                    else
                    if (db.sqlReader["variantType"].ToString().ToLower() == "main" && CustomerInfo.CallFrom != "SpecialOrders")
                    {
                        if (FocDatesConvert != null && (FocDatesConvert >= DateTime.Now.Date))
                        {
                            dgvAvlBefFocDate.Rows.Add(
                                    db.sqlReader["Id"].ToString(),
                                    string.IsNullOrWhiteSpace(db.sqlReader["Qty"].ToString()) ? 0 : Convert.ToInt32(db.sqlReader["Qty"].ToString()),
                                    db.sqlReader["_Id"].ToString(),
                                    1,
                                    db.sqlReader["Description"].ToString(),
                                    db.sqlReader["SeriesCode"].ToString(),
                                    db.sqlReader["sku"].ToString(),
                                    string.IsNullOrWhiteSpace(db.sqlReader["price"].ToString()) ? 0.00M : Math.Round(Convert.ToDecimal(db.sqlReader["price"].ToString()), 2),
                                    FocDates,
                                    ArrvDates
                                );
                            AddDataInCbo(rowindexAvlBefFocDate, db.sqlReader["_Id"].ToString(), "dgvAvlBefFocDate");
                            rowindexAvlBefFocDate++;
                        }
                        else if (ArrvDatesConvert != null && (DateTime.Now <= ArrvDatesConvert))
                        {
                            dgvBefArrivalDate.Rows.Add(
                                    db.sqlReader["Id"].ToString(),
                                    string.IsNullOrWhiteSpace(db.sqlReader["Qty"].ToString()) ? 0 : Convert.ToInt32(db.sqlReader["Qty"].ToString()),
                                    db.sqlReader["_Id"].ToString(),
                                    1,
                                    db.sqlReader["Description"].ToString(),
                                    db.sqlReader["SeriesCode"].ToString(),
                                    db.sqlReader["sku"].ToString(),
                                    string.IsNullOrWhiteSpace(db.sqlReader["price"].ToString()) ? 0.00M : Math.Round(Convert.ToDecimal(db.sqlReader["price"].ToString()), 2),
                                    FocDates,
                                    ArrvDates
                                );
                            AddDataInCbo(rowindexdgvBefArrivalDate, db.sqlReader["_Id"].ToString(), "dgvBefArrivalDate");
                            rowindexdgvBefArrivalDate++;
                        }
                        else if (Convert.ToInt32(db.sqlReader["QtyOnhand"]) > 0)
                        {
                            dgvAvlInStock.Rows.Add(
                                    db.sqlReader["Id"].ToString(),
                                    string.IsNullOrWhiteSpace(db.sqlReader["Qty"].ToString()) ? 0 : Convert.ToInt32(db.sqlReader["Qty"].ToString()),
                                    db.sqlReader["_Id"].ToString(),
                                    1,
                                    db.sqlReader["Description"].ToString(),
                                    db.sqlReader["SeriesCode"].ToString(),
                                    db.sqlReader["sku"].ToString(),
                                    string.IsNullOrWhiteSpace(db.sqlReader["price"].ToString()) ? 0.00M : Math.Round(Convert.ToDecimal(db.sqlReader["price"].ToString()), 2),
                                    FocDates,
                                    ArrvDates
                                );
                            AddDataInCbo(rowindexAvlInStock, db.sqlReader["_Id"].ToString(), "dgvAvlInStock");
                            rowindexAvlInStock++;
                        }
                    }
                    else if (CustomerInfo.IsStdVar && db.sqlReader["variantType"].ToString().ToLower() == "standard" && CustomerInfo.CallFrom != "SpecialOrders")
                    {
                        if (FocDatesConvert != null && (FocDatesConvert >= DateTime.Now.Date))
                        {
                            {
                                dgvAvlBefFocDate.Rows.Add(
                                        db.sqlReader["Id"].ToString(),
                                        string.IsNullOrWhiteSpace(db.sqlReader["Qty"].ToString()) ? 0 : Convert.ToInt32(db.sqlReader["Qty"].ToString()),
                                        db.sqlReader["_Id"].ToString(),
                                        1,
                                        db.sqlReader["Description"].ToString(),
                                        db.sqlReader["SeriesCode"].ToString(),
                                        db.sqlReader["sku"].ToString(),
                                        string.IsNullOrWhiteSpace(db.sqlReader["price"].ToString()) ? 0.00M : Math.Round(Convert.ToDecimal(db.sqlReader["price"].ToString()), 2),
                                        FocDates,
                                        ArrvDates
                                    );
                                AddDataInCbo(rowindexAvlBefFocDate, db.sqlReader["_Id"].ToString(), "dgvAvlBefFocDate");
                                rowindexAvlBefFocDate++;

                            }
                        }
                        else if (ArrvDatesConvert != null && (DateTime.Now <= ArrvDatesConvert))
                        {
                            dgvBefArrivalDate.Rows.Add(
                                    db.sqlReader["Id"].ToString(),
                                    string.IsNullOrWhiteSpace(db.sqlReader["Qty"].ToString()) ? 0 : Convert.ToInt32(db.sqlReader["Qty"].ToString()),
                                    db.sqlReader["_Id"].ToString(),
                                    1,
                                    db.sqlReader["Description"].ToString(),
                                    db.sqlReader["SeriesCode"].ToString(),
                                    db.sqlReader["sku"].ToString(),
                                    string.IsNullOrWhiteSpace(db.sqlReader["price"].ToString()) ? 0.00M : Math.Round(Convert.ToDecimal(db.sqlReader["price"].ToString()), 2),
                                    FocDates,
                                    ArrvDates
                                );
                            AddDataInCbo(rowindexdgvBefArrivalDate, db.sqlReader["_Id"].ToString(), "dgvBefArrivalDate");
                            rowindexdgvBefArrivalDate++;
                        }
                        else if (Convert.ToInt32(db.sqlReader["QtyOnhand"]) > 0)
                        {
                            dgvAvlInStock.Rows.Add(
                                    db.sqlReader["Id"].ToString(),
                                    string.IsNullOrWhiteSpace(db.sqlReader["Qty"].ToString()) ? 0 : Convert.ToInt32(db.sqlReader["Qty"].ToString()),
                                    db.sqlReader["_Id"].ToString(),
                                    1,
                                    db.sqlReader["Description"].ToString(),
                                    db.sqlReader["SeriesCode"].ToString(),
                                    db.sqlReader["sku"].ToString(),
                                    string.IsNullOrWhiteSpace(db.sqlReader["price"].ToString()) ? 0.00M : Math.Round(Convert.ToDecimal(db.sqlReader["price"].ToString()), 2),
                                    FocDates,
                                    ArrvDates
                                );
                            AddDataInCbo(rowindexAvlInStock, db.sqlReader["_Id"].ToString(), "dgvAvlInStock");
                            rowindexAvlInStock++;
                        }
                    }
                    else if (CustomerInfo.IsCardVar && db.sqlReader["variantType"].ToString().ToLower() == "cardstock" && CustomerInfo.CallFrom != "SpecialOrders")
                    {
                        if (FocDatesConvert != null && (FocDatesConvert >= DateTime.Now.Date))
                        {
                            {
                                dgvAvlBefFocDate.Rows.Add(
                                        db.sqlReader["Id"].ToString(),
                                        string.IsNullOrWhiteSpace(db.sqlReader["Qty"].ToString()) ? 0 : Convert.ToInt32(db.sqlReader["Qty"].ToString()),
                                        db.sqlReader["_Id"].ToString(),
                                        1,
                                        db.sqlReader["Description"].ToString(),
                                        db.sqlReader["SeriesCode"].ToString(),
                                        db.sqlReader["sku"].ToString(),
                                        string.IsNullOrWhiteSpace(db.sqlReader["price"].ToString()) ? 0.00M : Math.Round(Convert.ToDecimal(db.sqlReader["price"].ToString()), 2),
                                        FocDates,
                                        ArrvDates
                                    );
                                AddDataInCbo(rowindexAvlBefFocDate, db.sqlReader["_Id"].ToString(), "dgvAvlBefFocDate");
                                rowindexAvlBefFocDate++;

                            }
                        }
                        else if (ArrvDatesConvert != null && (DateTime.Now <= ArrvDatesConvert))
                        {
                            dgvBefArrivalDate.Rows.Add(
                                    db.sqlReader["Id"].ToString(),
                                    string.IsNullOrWhiteSpace(db.sqlReader["Qty"].ToString()) ? 0 : Convert.ToInt32(db.sqlReader["Qty"].ToString()),
                                    db.sqlReader["_Id"].ToString(),
                                    1,
                                    db.sqlReader["Description"].ToString(),
                                    db.sqlReader["SeriesCode"].ToString(),
                                    db.sqlReader["sku"].ToString(),
                                    string.IsNullOrWhiteSpace(db.sqlReader["price"].ToString()) ? 0.00M : Math.Round(Convert.ToDecimal(db.sqlReader["price"].ToString()), 2),
                                    FocDates,
                                    ArrvDates
                                );
                            AddDataInCbo(rowindexdgvBefArrivalDate, db.sqlReader["_Id"].ToString(), "dgvBefArrivalDate");
                            rowindexdgvBefArrivalDate++;
                        }
                        else if (Convert.ToInt32(db.sqlReader["QtyOnhand"]) > 0)
                        {
                            dgvAvlInStock.Rows.Add(
                                    db.sqlReader["Id"].ToString(),
                                    string.IsNullOrWhiteSpace(db.sqlReader["Qty"].ToString()) ? 0 : Convert.ToInt32(db.sqlReader["Qty"].ToString()),
                                    db.sqlReader["_Id"].ToString(),
                                    1,
                                    db.sqlReader["Description"].ToString(),
                                    db.sqlReader["SeriesCode"].ToString(),
                                    db.sqlReader["sku"].ToString(),
                                    string.IsNullOrWhiteSpace(db.sqlReader["price"].ToString()) ? 0.00M : Math.Round(Convert.ToDecimal(db.sqlReader["price"].ToString()), 2),
                                    FocDates,
                                    ArrvDates
                                );
                            AddDataInCbo(rowindexAvlInStock, db.sqlReader["_Id"].ToString(), "dgvAvlInStock");
                            rowindexAvlInStock++;
                        }
                    }
                }
                // The grids show only the designer's columns. Rows are added by hand and are never
                // generated from a data source.
                dgvAvlBefFocDate.AutoGenerateColumns = false;
                dgvBefArrivalDate.AutoGenerateColumns = false;
                dgvAvlInStock.AutoGenerateColumns = false;

                // Keeps the empty new-row line out of the grids, so CreateOrder, which walks every
                // row, sees only rows added above, and the row counters stay correct.
                dgvAvlBefFocDate.AllowUserToAddRows = false;
                dgvBefArrivalDate.AllowUserToAddRows = false;
                dgvAvlInStock.AllowUserToAddRows = false;

                // The designer starts every select-all box checked. Clearing it fires
                // CheckedChanged, which then loops over no rows.
                if (dgvAvlBefFocDate.Rows.Count == 0) { ChkAllAvlBefFocDate.Checked = false; }
                if (dgvBefArrivalDate.Rows.Count == 0) { ChkAlldgvBefArrivalDate.Checked = false; }
                if (dgvAvlInStock.Rows.Count == 0) { ChkAlldgvAvlInStock.Checked = false; }
                db.Close();
                #endregion
            }
        }

        /// <summary>
        /// Shows the confirmation dialog modally and disposes it when it closes. This handler posts
        /// nothing itself; CreateOrder is public and does the posting.
        /// </summary>
        private void btnPost_Click(object sender, EventArgs e)
        {
            using (var frmSOC = new frmCreateSubscriptionOrderConfirm())
            {
                frmSOC.ShowDialog();
            }
        }

        /// <summary>
        /// Builds one SubscriptionItems per checked row across all three grids, taking every field
        /// from cells by column name, with price and dates as the displayed text. It then passes
        /// the list to Utils.createOrder. The call is made even when no row is
        /// checked and the list is empty.
        /// </summary>
        public void CreateOrder()
        {
            var data = new List<SubscriptionItems>();
            try
            {
                foreach (DataGridViewRow row in dgvAvlBefFocDate.Rows)
                {
                    // The check cell holds the int 1 set by LoadDGV or a bool after the user
                    // clicks it, and Convert.ToBoolean turns either into true or false.
                    bool isChecked = Convert.ToBoolean(row.Cells["AvlBefFocDateChk"].Value);
                    if (isChecked)
                    {
                        var model = new SubscriptionItems()
                        {
                            Id = row.Cells["AvlBefFocDateId"].Value.ToString(),
                            _Id = row.Cells["AvlBefFocDate_Id"].Value.ToString(),
                            IsChecked = Convert.ToBoolean(row.Cells["AvlBefFocDateChk"].Value),
                            Description = row.Cells["AvlBefFocDateDescription"].Value.ToString(),
                            SeriesNo = row.Cells["AvlBefFocDateSeriesNo"].Value.ToString(),
                            Sku = row.Cells["AvlBefFocDateSku"].Value.ToString(),
                            Price = row.Cells["AvlBefFocDatePrice"].Value.ToString(),
                            FocDate = row.Cells["AvlBefFocDateFocDate"].Value.ToString(),
                            ShipDate = row.Cells["AvlBefFocDateShipDate"].Value.ToString(),
                            IsAdjustOrder = row.Cells[10].Value.ToString() != "Create New Order" ? true : false,
                            Qty = Convert.ToInt32(row.Cells["AvlBefFocDateQty"].Value)
                        };
                        data.Add(model);
                    }
                }

                foreach (DataGridViewRow row in dgvBefArrivalDate.Rows)
                {
                    if (Convert.ToBoolean(row.Cells["dgvBefArrivalDateBlank"].Value) == true)
                    {
                        var model = new SubscriptionItems()
                        {
                            Id = row.Cells["dgvBefArrivalDateId"].Value.ToString(),
                            _Id = row.Cells["dgvBefArrivalDate_Id"].Value.ToString(),
                            IsChecked = Convert.ToBoolean(row.Cells["dgvBefArrivalDateBlank"].Value),
                            Description = row.Cells["dgvBefArrivalDateDescription"].Value.ToString(),
                            SeriesNo = row.Cells["dgvBefArrivalDateSeriesNo"].Value.ToString(),
                            Sku = row.Cells["dgvBefArrivalDateSku"].Value.ToString(),
                            Price = row.Cells["dgvBefArrivalDatePrice"].Value.ToString(),
                            FocDate = row.Cells["dgvBefArrivalDateFocDate"].Value.ToString(),
                            ShipDate = row.Cells["dgvBefArrivalDateShipDate"].Value.ToString(),
                            IsAdjustOrder = row.Cells[10].Value.ToString() != "Create New Order" ? true : false,
                            Qty = Convert.ToInt32(row.Cells["dgvBefArrivalDateQty"].Value)
                        };
                        data.Add(model);
                    }
                }

                foreach (DataGridViewRow row in dgvAvlInStock.Rows)
                {
                    if (Convert.ToBoolean(row.Cells["dgvAvlInStockBlank"].Value) == true)
                    {
                        var model = new SubscriptionItems()
                        {
                            Id = row.Cells["dgvAvlInStockId"].Value.ToString(),
                            _Id = row.Cells["dgvAvlInStock_Id"].Value.ToString(),
                            IsChecked = Convert.ToBoolean(row.Cells["dgvAvlInStockBlank"].Value),
                            Description = row.Cells["dgvAvlInStockDescription"].Value.ToString(),
                            SeriesNo = row.Cells["dgvAvlInStockSeriesNo"].Value.ToString(),
                            Sku = row.Cells["dgvAvlInStockSku"].Value.ToString(),
                            Price = row.Cells["dgvAvlInStockPrice"].Value.ToString(),
                            FocDate = row.Cells["dgvAvlInStockFocDate"].Value.ToString(),
                            ShipDate = row.Cells["dgvAvlInStockShipDate"].Value.ToString(),
                            IsAdjustOrder = row.Cells[10].Value.ToString().ToString() != "Create New Order" ? true : false,
                            Qty = Convert.ToInt32(row.Cells["dgvAvlInStockQty"].Value)
                        };
                        data.Add(model);
                    }
                }

                // Everything except the item list, customer and store comes from fixed literals or
                // CustomerInfo flags. The account number must convert to an int or the call is
                // skipped and the error is logged.
                Utils.createOrder(data, Convert.ToInt32(CustomerInfo.CustomerAcctNo), CustomerInfo.StoreID,
                                                    true, CustomerInfo.IsStdVar, CustomerInfo.IsCardVar, false, 0, 0, CustomerInfo.PostSubIssues, CustomerInfo.CallFrom, false);
                // The dashboard is refreshed and this form closed only when a dashboard was found
                // at construction. Otherwise the form stays open after posting.
                if (_frmCustomerDashboard != null)
                {
                    _frmCustomerDashboard.loadCustomerData();
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a null cell value while rows are read, stops the work at
                // that point and is only written to the action log; the user sees no message and
                // the form stays open.
                HelperMethods.addActionLog("frmCreateSubscriptionOrderCreateOrder error " + ex.Message);
            }
        }

        //For The Available Before FOC Date Index Of "Select Order Type" Is 10
        private void dgvAvlBefFocDate_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses one ComboBox editing control across cells. Removing the handler
            // before adding it keeps it attached once, so one selection change opens only one
            // dialog.
            if (dgvAvlBefFocDate.CurrentCell.ColumnIndex == 10) //Desired Column
            {
                if (e.Control is ComboBox)
                {
                    ComboBox comboBox = e.Control as ComboBox;
                    var currentrow = dgvAvlBefFocDate.CurrentCell.RowIndex;
                    if (comboBox != null)
                    {
                        comboBox.SelectedIndexChanged -= new EventHandler(this.comboBox_SelectedIndexChangedAvlBefFocDate);
                        comboBox.SelectedIndexChanged += new EventHandler(this.comboBox_SelectedIndexChangedAvlBefFocDate);
                    }
                }
            }
        }

        /// <summary>
        /// When an existing order is picked, this stores a cell value from the current row with
        /// SetSeriesId. It always stores the selected text with SetorderId, including "Create New
        /// Order", and then opens frmCreateNewOrder modally.
        /// </summary>
        private void comboBox_SelectedIndexChangedAvlBefFocDate(object sender, EventArgs e)
        {
            var input = sender as ComboBox;
            // A change to no item, as when the editing control is reset, opens nothing.
            if (input.SelectedItem == null)
                return;
            if (input.SelectedItem != null && input.SelectedItem.ToString() != "Create New Order")
            {
                CustomerInfo.SetSeriesId(dgvAvlBefFocDate.Rows[dgvAvlBefFocDate.CurrentCell.RowIndex].Cells[0].Value.ToString());
            }
            CustomerInfo.SetorderId(input.SelectedItem.ToString());

            using (var newOrder = new frmCreateNewOrder())
            {
                newOrder.ShowDialog();
            }
        }

        //For The Available dgvBefArrivalDate Index Of "Select Order Type" Is 10
        private void dgvBefArrivalDate_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgvBefArrivalDate.CurrentCell.ColumnIndex == 10) //Desired Column
            {
                if (e.Control is ComboBox)
                {
                    ComboBox comboBox = e.Control as ComboBox;
                    var currentrow = dgvBefArrivalDate.CurrentCell.RowIndex;
                    if (comboBox != null)
                    {
                        // Uses the same detach-then-attach step as the cutoff grid, so the handler
                        // is never attached to the shared editing control twice.
                        comboBox.SelectedIndexChanged -= new EventHandler(this.comboBox_SelectedIndexChangedBefArrivalDate);
                        comboBox.SelectedIndexChanged += new EventHandler(this.comboBox_SelectedIndexChangedBefArrivalDate);
                    }
                }
            }
        }

        /// <summary>
        /// Stores the chosen order and opens the new-order dialog in the same way as the
        /// cutoff-grid handler.
        /// </summary>
        private void comboBox_SelectedIndexChangedBefArrivalDate(object sender, EventArgs e)
        {
            var input = sender as ComboBox;
            if (input.SelectedItem == null)
                return;
            if (input.SelectedItem != null && input.SelectedItem.ToString() != "Create New Order")
            {
                CustomerInfo.SetSeriesId(dgvBefArrivalDate.Rows[dgvBefArrivalDate.CurrentCell.RowIndex].Cells[0].Value.ToString());
            }
            CustomerInfo.SetorderId(input.SelectedItem.ToString());

            using (var newOrder = new frmCreateNewOrder())
            {
                newOrder.ShowDialog();
            }
        }

        //For The Available Index Of "Select Order Type" Is 10
        private void dgvAvlInStock_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgvAvlInStock.CurrentCell.ColumnIndex == 10) //Desired Column
            {
                if (e.Control is ComboBox)
                {
                    ComboBox comboBox = e.Control as ComboBox;
                    var currentrow = dgvAvlInStock.CurrentCell.RowIndex;
                    if (comboBox != null)
                    {
                        // Detach-then-attach again keeps this grid's handler attached to its
                        // editing control only once.
                        comboBox.SelectedIndexChanged -= new EventHandler(this.comboBox_SelectedIndexChangedAvlInStock);
                        comboBox.SelectedIndexChanged += new EventHandler(this.comboBox_SelectedIndexChangedAvlInStock);
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same store-then-open steps as the other two selection handlers.
        /// </summary>
        private void comboBox_SelectedIndexChangedAvlInStock(object sender, EventArgs e)
        {
            var input = sender as ComboBox;
            if (input.SelectedItem == null)
                return;
            if (input.SelectedItem != null && input.SelectedItem.ToString() != "Create New Order")
            {
                CustomerInfo.SetSeriesId(dgvAvlInStock.Rows[dgvAvlInStock.CurrentCell.RowIndex].Cells[0].Value.ToString());
            }
            CustomerInfo.SetorderId(input.SelectedItem.ToString());

            using (var newOrder = new frmCreateNewOrder())
            {
                newOrder.ShowDialog();
            }
        }

        /// <summary>
        /// Copies the select-all state into the check cell of every row in the cutoff grid,
        /// replacing any ticks staff set one by one; CreateOrder later reads these cells.
        /// </summary>
        private void ChkAllAvlBefFocDate_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvAvlBefFocDate.Rows)
            {
                row.Cells["AvlBefFocDateChk"].Value = ChkAllAvlBefFocDate.Checked;
            }
        }

        private void ChkAlldgvBefArrivalDate_CheckedChanged(object sender, EventArgs e)
        {
            // Same select-all copy for the arrival grid. This grid's check column is named with
            // "Blank", so the name used here must match the name CreateOrder reads.
            foreach (DataGridViewRow row in dgvBefArrivalDate.Rows)
            {
                row.Cells["dgvBefArrivalDateBlank"].Value = ChkAlldgvBefArrivalDate.Checked;
            }
        }

        private void ChkAlldgvAvlInStock_CheckedChanged(object sender, EventArgs e)
        {
            // Same select-all copy for the in-stock grid, using its "Blank" check column.
            foreach (DataGridViewRow row in dgvAvlInStock.Rows)
            {
                row.Cells["dgvAvlInStockBlank"].Value = ChkAlldgvAvlInStock.Checked;
            }
        }
    }
}

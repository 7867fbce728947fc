/*
 * Shows variant cover requests and orders in a grid, filtered by five drop-downs, with quantity
 * totals, printing and popups. The constructor builds the controls, then loadDefaulLists binds
 * each combo to a Dictionary through a BindingSource, and then GetVariantDetialsByFilter runs the
 * stored procedure with the five selected keys and refills the grid and totals. Every combo's
 * SelectedValueChanged re-runs that query, and so does closing the Edit popup, so the grid follows
 * the current filters. Printing captures the grid into the bitmap field, which the print
 * document's PrintPage handler then draws.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CustomControls;


namespace QuariRel
{
    public class frmVariantManagement : Form
    {

        /// <summary>
        /// Null until the first Print click; each click replaces it with a fresh capture, and
        /// PrintPage draws whatever it holds at that moment.
        /// </summary>
        Bitmap bitmap; // this is used for printing the datagridview.

        private System.Windows.Forms.Panel pnlVariantManagement;
        private System.Windows.Forms.ComboBox cbCustomers;
        private System.Windows.Forms.ComboBox cbSeries;
        private System.Windows.Forms.ComboBox cbVariantType;
        private System.Windows.Forms.ComboBox cbOrderType;
        private System.Windows.Forms.Button btnAddByItem;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnVoidVarReq;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.ComboBox cbShowQty;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.DataGridView dgvVariantMgtMainGrid;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblQtyOrd;
        private System.Windows.Forms.Label lblQtyReq;
        private System.Windows.Forms.PrintPreviewDialog VariantMgtprintPreviewDialog;
        private System.Drawing.Printing.PrintDocument VariantMgtprintDocument;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvVariantMgtMainGridId;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvVariantMgtMainSeriesCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvVariantMgtMainMainCvr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvVariantMgtMainStdVar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvVariantMgtMainCardVar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvVariantMgtMainEditVar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvVariantMgtMainPostSubIssue;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvVariantMgtMainGridVoid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvVariantMgtMainGridAuto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvVariantMgtMainGridVariant;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvVariantMgtMainGridType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvVariantMgtMainGridCustomer;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvVariantMgtMainGridCustomerId;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvVariantMgtMainGridCustomerStoreId;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvVariantMgtMainGridSKU;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvVariantMgtMainGridDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvVariantMgtMainGridIssueNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvVariantMgtMainGridQtyReq;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvVariantMgtMainGridQtyOrd;
        private System.Windows.Forms.DataGridViewButtonColumn dgvVariantMgtMainGridEdit;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Order matters: the combos must be bound before the first query, because
        /// GetVariantDetialsByFilter does nothing while any of them has no selected item.
        /// </summary>
        public frmVariantManagement()
        {
            InitializeComponent();
            loadDefaulLists();
            GetVariantDetialsByFilter();
        }

        /// <summary>
        /// Fills the five filter combos; each list starts with a 0 or "0" key for its "All" entry
        /// and is bound with DisplayMember Value and ValueMember Key. The key types here (int for
        /// customers, order type and quantity, string for series and variant type) must match the
        /// KeyValuePair casts in GetVariantDetialsByFilter. Binding a combo and setting
        /// SelectedIndex can raise its SelectedValueChanged and so run the query early.
        /// </summary>
        public void loadDefaulLists()
        {
            Dictionary<int, string> customerList = new Dictionary<int, string>();
            Dictionary<string, string> seriesList = new Dictionary<string, string>();
            Dictionary<string, string> variantTypeList = new Dictionary<string, string>();
            Dictionary<int, string> orderTypeList = new Dictionary<int, string>();
            Dictionary<int, string> showQtyList = new Dictionary<int, string>();
            SQLCtrl sqlCtrl = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 9999m);
            try
            {
                if (customerList.Count == 0)
                {
                    customerList.Clear();

                    // Key 0 stands for all customers; a customer with ID 0, or any repeated
                    // CustomerID, makes Dictionary.Add throw, which jumps to the catch and leaves
                    // this and the later combos unbound.
                    customerList.Add(0, "All Customers");
                    using (sqlCtrl)
                    {
                        sqlCtrl.Parameters.Clear();
                        
                        sqlCtrl.RunProc("db_GetAllCustomers");

                        while (sqlCtrl.sqlReader.Read())
                        {
                            // A row is kept when either CustomerID or Email is non-blank.
                            if (!String.IsNullOrWhiteSpace(sqlCtrl.sqlReader["CustomerID"].ToString()) || !String.IsNullOrWhiteSpace(sqlCtrl.sqlReader["Email"].ToString()))
                            {
                                string customerName = string.Empty;
                                // Builds "Last, First": LastName L with FirstName F gives "L, F",
                                // L alone gives "L, ", F alone gives "F", and both empty give an
                                // empty string.
                                customerName = ((string.IsNullOrEmpty(sqlCtrl.sqlReader["LastName"].ToString())) ? string.Empty : sqlCtrl.sqlReader["LastName"].ToString() + ", ") + ((string.IsNullOrEmpty(sqlCtrl.sqlReader["FirstName"].ToString()) ? string.Empty : sqlCtrl.sqlReader["FirstName"].ToString()));
                                // Falls back to the email when the name is empty, or when it trims
                                // to a lone comma, which happens when LastName is only spaces and
                                // FirstName is empty.
                                if (string.IsNullOrEmpty(customerName) || customerName.Trim() == ",")
                                {
                                    customerName = sqlCtrl.sqlReader["Email"].ToString();
                                }

                                customerList.Add(Convert.ToInt32(sqlCtrl.sqlReader["CustomerID"].ToString()), customerName);
                            }
                        }
                    }
                    // Every customer keeps an entry, also when two share a name, so that each one's
                    // records can be filtered.
                    Dictionary<int, string> result = customerList.ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
                    // A BindingSource over a Dictionary exposes KeyValuePair items, which is why
                    // DisplayMember and ValueMember are Value and Key.
                    cbCustomers.DataSource = new BindingSource(result, null);
                    cbCustomers.DisplayMember = "Value";
                    cbCustomers.ValueMember = "Key";
                    cbCustomers.SelectedIndex = 0;
                }

                if (seriesList.Count == 0)
                {
                    seriesList.Clear();

                    seriesList.Add("0", "All Series");

                    using (sqlCtrl)
                    {
                        sqlCtrl.Parameters.Clear();
                        sqlCtrl.AddParam(string.Empty, "@SearchFor", SqlDbType.NVarChar);
                        sqlCtrl.AddParam(null, "@IsActive", SqlDbType.Bit);
                        sqlCtrl.AddParam(string.Empty, "@SearchForCategory", SqlDbType.NVarChar);
                        sqlCtrl.RunProc("db_GetSeriesCodeList");

                        while (sqlCtrl.sqlReader.Read())
                        {
                            // Unlike customers, a series needs both a code and a description to be
                            // listed; a repeated SeriesCode, or one equal to "0", makes Add throw.
                            if (!String.IsNullOrWhiteSpace(sqlCtrl.sqlReader["SeriesCode"].ToString()) && !String.IsNullOrWhiteSpace(sqlCtrl.sqlReader["Description"].ToString()))
                            {
                                seriesList.Add(sqlCtrl.sqlReader["SeriesCode"].ToString(), sqlCtrl.sqlReader["Description"].ToString());
                            }
                        }
                    }
                    Dictionary<string, string> result = seriesList.GroupBy(s => s.Value).Select(g => g.First()).ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
                    cbSeries.DataSource = new BindingSource(result, null);
                    cbSeries.DisplayMember = "Value";
                    cbSeries.ValueMember = "Key";
                    cbSeries.SelectedIndex = 0;
                }
                if (variantTypeList.Count == 0)
                {
                    variantTypeList.Clear();

                    // These keys are the values later sent as @VariantType.
                    variantTypeList.Add("0", "All Variant Type");
                    variantTypeList.Add("standard", "Standard");
                    variantTypeList.Add("cardStock", "CardStock");
                    variantTypeList.Add("incentive", "Incentive");
                    Dictionary<string, string> result = variantTypeList.GroupBy(s => s.Value).Select(g => g.First()).ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
                    cbVariantType.DataSource = new BindingSource(result, null);
                    cbVariantType.DisplayMember = "Value";
                    cbVariantType.ValueMember = "Key";
                    cbVariantType.SelectedIndex = 0;
                }
                if (orderTypeList.Count == 0)
                {
                    orderTypeList.Clear();

                    orderTypeList.Add(0, "All Order Type");
                    // Keys are the TransactionType enum values as int; 0 means all, so neither
                    // enum value may be 0 or equal the other without Add throwing.
                    orderTypeList.Add(Convert.ToInt32(CustomerInfo.TransactionType.Special_Order), "Special Order");
                    orderTypeList.Add(Convert.ToInt32(CustomerInfo.TransactionType.Subscription), "Subscription");
                    Dictionary<int, string> result = orderTypeList.GroupBy(s => s.Value).Select(g => g.First()).ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
                    cbOrderType.DataSource = new BindingSource(result, null);
                    cbOrderType.DisplayMember = "Value";
                    cbOrderType.ValueMember = "Key";
                    cbOrderType.SelectedIndex = 0;
                }
                if (showQtyList.Count == 0)
                {
                    showQtyList.Clear();
                    // The key 0, 1 or 2 is what GetVariantDetialsByFilter sends as @ShowQtyType.
                    showQtyList.Add(0, "All Qty");
                    showQtyList.Add(1, "Qty Req Only");
                    showQtyList.Add(2, "Qty Ord Only");
                    Dictionary<int, string> result = showQtyList.GroupBy(s => s.Value).Select(g => g.First()).ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
                    cbShowQty.DataSource = new BindingSource(result, null);
                    cbShowQty.DisplayMember = "Value";
                    cbShowQty.ValueMember = "Key";
                    cbShowQty.SelectedIndex = 0;
                }
            }
                
            catch (Exception ex )
            {
                // Any failure ends loading here, so the combos after the failing one get no bound
                // list, and GetVariantDetialsByFilter then finds a combo without a selection and
                // skips the query.
                HelperMethods.addActionLog("frmVariantManagement loadDefaulLists Error: " + ex.Message);
            }

        }

        /// <summary>
        /// Reloads the grid and the two total labels from db_GetVariantdData, using the keys of the
        /// five selected filter items. The constructor, every filter change and the closing of the
        /// Edit popup all call it.
        /// </summary>
        public void GetVariantDetialsByFilter()
        {
            try
            {
                Utils.showLoader();
                int reqTotal = 0;
                int ordTotal = 0;
                int ordQty = 0;
                int reqQty = 0;
                string booktol = string.Empty;
                // While loadDefaulLists is still binding, some combos have no item yet but their
                // events already reach here; skipping the query then avoids casting a missing
                // item. When it is skipped, the grid and totals keep their previous contents.
                if (cbCustomers.SelectedItem != null && cbSeries.SelectedItem != null && cbVariantType.SelectedItem != null && cbOrderType.SelectedItem != null && cbShowQty.SelectedItem != null)
                {
                    dgvVariantMgtMainGrid.Rows.Clear();
                    using (SQLCtrl sqlCtrl = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 9999m))
                    {
                        // Each cast must match the key type of the dictionary bound in
                        // loadDefaulLists; an "All" choice sends key 0 or "0".
                        sqlCtrl.AddParam(((KeyValuePair<int, string>)cbCustomers.SelectedItem).Key, "@CustomerId", SqlDbType.Int);
                        sqlCtrl.AddParam(((KeyValuePair<string, string>)cbSeries.SelectedItem).Key, "@SeriesCode", SqlDbType.NVarChar);
                        sqlCtrl.AddParam(((KeyValuePair<string, string>)cbVariantType.SelectedItem).Key, "@VariantType", SqlDbType.NVarChar);
                        sqlCtrl.AddParam(((KeyValuePair<int, string>)cbOrderType.SelectedItem).Key, "@OrderType", SqlDbType.Int);
                        sqlCtrl.AddParam(((KeyValuePair<int, string>)cbShowQty.SelectedItem).Key, "@ShowQtyType", SqlDbType.NVarChar);
                        sqlCtrl.RunProc("db_GetVariantdData");
                        while (sqlCtrl.sqlReader.Read())
                        {
                            // Marks rows whose Qty is above 1 with "*": Qty 3 gives "*", Qty 1
                            // or none gives nothing. The marker is shown in the Auto column.
                            if (sqlCtrl.sqlReader["Qty"] != System.DBNull.Value && System.Convert.ToInt32((sqlCtrl.sqlReader["Qty"])) > 1)
                                booktol = "*";
                            else 
                                booktol = string.Empty;
                            // Both quantities read the same Qty column, so each row's Qty Req and
                            // Qty Ord cells hold the same number and the two totals always match.
                            ordQty = sqlCtrl.sqlReader["Qty"] != System.DBNull.Value ? Convert.ToInt32(sqlCtrl.sqlReader["Qty"]) : 0;
                            reqQty = sqlCtrl.sqlReader["Qty"] != System.DBNull.Value ? Convert.ToInt32(sqlCtrl.sqlReader["Qty"]) : 0;
                            // Values bind by position to the designer's column order: false fills
                            // the hidden Edit Var column, 1 the Void check box, the marker the
                            // Auto column, and the Edit button column gets no value and shows its
                            // column text. Adding or moving a column shifts every later value.
                            dgvVariantMgtMainGrid.Rows.Add(sqlCtrl.sqlReader["rowguid"].ToString(), sqlCtrl.sqlReader["SeriesCode"].ToString(), 
                                Convert.ToInt32(sqlCtrl.sqlReader["MainCvr"]), Convert.ToInt32(sqlCtrl.sqlReader["StdVar"]),
                                Convert.ToInt32(sqlCtrl.sqlReader["CardVar"]), false, Convert.ToInt32(sqlCtrl.sqlReader["PostSubIssue"]), 1, booktol,
                                sqlCtrl.sqlReader["VariantNumber"].ToString(), sqlCtrl.sqlReader["variantType"].ToString(), sqlCtrl.sqlReader["CustomerName"].ToString(),
                                sqlCtrl.sqlReader["CustomerID"].ToString(), sqlCtrl.sqlReader["StoreID"].ToString(), sqlCtrl.sqlReader["Sku"].ToString(),
                                sqlCtrl.sqlReader["Description"].ToString(), sqlCtrl.sqlReader["variantIssueNumber"].ToString(), 
                                ordQty, reqQty);
                            // Example: rows with Qty 2 and 1 give 3 on both total labels.
                            reqTotal = reqTotal + reqQty;
                            ordTotal = ordTotal + ordQty;
                        }
                        sqlCtrl.Close();
                    }
                    lblQtyOrd.Text = ordTotal.ToString();
                    lblQtyReq.Text = reqTotal.ToString();
                }
                Utils.hideLoader();
            }
            catch (Exception ex)
            {
                Utils.AddAPILog(DateTime.Now, false, "Error: " + ex.Message, "GetVariantDetialsByFilter");
                Utils.hideLoader();
            }
        }

        #region Button Events

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (dgvVariantMgtMainGrid.RowCount == 0)
                return;
            // The grid is briefly resized so the header and every row are on screen for
            // DrawToBitmap, then restored: 12 rows with a row template height of 22 pixels and a
            // 23-pixel header make it 287 pixels tall for the capture.
            int height = dgvVariantMgtMainGrid.Height;
            dgvVariantMgtMainGrid.Height = dgvVariantMgtMainGrid.ColumnHeadersHeight + dgvVariantMgtMainGrid.RowCount * dgvVariantMgtMainGrid.RowTemplate.Height;

            if (bitmap != null)
                bitmap.Dispose();
            bitmap = new Bitmap(this.dgvVariantMgtMainGrid.Width, this.dgvVariantMgtMainGrid.Height);
            dgvVariantMgtMainGrid.DrawToBitmap(bitmap, new Rectangle(0, 0, this.dgvVariantMgtMainGrid.Width, this.dgvVariantMgtMainGrid.Height));
            dgvVariantMgtMainGrid.Height = height;
            // Zoom 1 shows the preview at full size; the dialog renders the document, which raises
            // PrintPage.
            VariantMgtprintPreviewDialog.Document = VariantMgtprintDocument;
            VariantMgtprintPreviewDialog.PrintPreviewControl.Zoom = 1;
            VariantMgtprintPreviewDialog.ShowDialog();
        }

        /// <summary>
        /// Draws the captured grid at the page's top-left corner. HasMorePages is never set, so the
        /// document has one page.
        /// </summary>
        private void VariantMgtprintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            if (bitmap != null)
                e.Graphics.DrawImage(bitmap, 0, 0);
        }

        private void btnVoidVarReq_Click(object sender, EventArgs e)
        {

        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Opens the search popup modally and disposes it when it closes; the grid is not
            // reloaded afterwards.
            VariantManagementSearchPopUp frm = new VariantManagementSearchPopUp();
            using (frm)
            {
                HelperMethods.re_locate(frm, 5, 94);
                frm.ShowDialog();
            }
        }

        private void btnAddByItem_Click(object sender, EventArgs e)
        {
            // Same pattern as Search, with the add-by-item popup.
            frmVariantRequestByItem frm = new frmVariantRequestByItem();
            using (frm)
            {
                HelperMethods.re_locate(frm, 5, 94);
                frm.ShowDialog();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only closes the form; this handler writes nothing to the database.
            this.Close();
        }

        private void dgvVariantMgtMainGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the Edit button column of a data row count; header clicks arrive with
            // RowIndex -1. Columns are found by the Name strings set in InitializeComponent.
            bool trueorfalse = e.ColumnIndex == dgvVariantMgtMainGrid.Columns["dgvVariantMgtMainGridEdit"].Index;
            if (trueorfalse && e.RowIndex >= 0)
            {
                // Although named seriesCode, this holds the row's SKU cell.
                string seriesCode = dgvVariantMgtMainGrid.Rows[e.RowIndex].Cells["dgvVariantMgtMainGridSKU"].Value.ToString();
                // The SKU and row ID are stored through CustomerInfo before the popup is created,
                // and the popup also receives the ID, customer ID, store ID, series code and
                // description directly.
                CustomerInfo.SetVariantMgtSku(seriesCode);
                CustomerInfo.SetVariantMgtId(dgvVariantMgtMainGrid.Rows[e.RowIndex].Cells["dgvVariantMgtMainGridId"].Value.ToString());
                using (frmVariantMaintancePopup frm = new frmVariantMaintancePopup())
                {
                    HelperMethods.re_locate(frm, 5, 94);
                    // A blank customer ID or store ID (NULL in the database) is passed as 0.
                    frm.loadSelectedData(dgvVariantMgtMainGrid.Rows[e.RowIndex].Cells["dgvVariantMgtMainGridId"].Value.ToString(), HelperMethods.ConvertToInt(dgvVariantMgtMainGrid.Rows[e.RowIndex].Cells["dgvVariantMgtMainGridCustomerId"].Value.ToString()), HelperMethods.ConvertToInt(dgvVariantMgtMainGrid.Rows[e.RowIndex].Cells["dgvVariantMgtMainGridCustomerStoreId"].Value.ToString()), dgvVariantMgtMainGrid.Rows[e.RowIndex].Cells["dgvVariantMgtMainSeriesCode"].Value.ToString(), dgvVariantMgtMainGrid.Rows[e.RowIndex].Cells["dgvVariantMgtMainGridDescription"].Value.ToString(), Convert.ToBoolean(true), Convert.ToBoolean(true), Convert.ToBoolean(true), "Variant Management");
                    frm.ShowDialog();
                }
                // Reloads with the current filters so that changes made in the popup show in the
                // grid and totals.
                GetVariantDetialsByFilter();
            }
        }

        #endregion

        #region DropDown Events

        /// <summary>
        /// Each filter change re-runs the query with all five current selections; these handlers
        /// also fire while loadDefaulLists binds the combos.
        /// </summary>
        private void cbCustomers_SelectedValueChanged(object sender, EventArgs e)
        {
            GetVariantDetialsByFilter();
        }

        private void cbSeries_SelectedValueChanged(object sender, EventArgs e)
        {
            GetVariantDetialsByFilter();
        }

        private void cbVariantType_SelectedValueChanged(object sender, EventArgs e)
        {
            GetVariantDetialsByFilter();
        }

        private void cbOrderType_SelectedValueChanged(object sender, EventArgs e)
        {
            GetVariantDetialsByFilter();
        }

        private void cbShowQty_SelectedValueChanged(object sender, EventArgs e)
        {
            GetVariantDetialsByFilter();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. loadDefaulLists later binds a DataSource to each combo, and the query
        /// reads its KeyValuePair items; the equal minimum and maximum sizes fix the form at 1200
        /// by 600.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVariantManagement));
            this.pnlVariantManagement = new System.Windows.Forms.Panel();
            this.lblQtyOrd = new System.Windows.Forms.Label();
            this.lblQtyReq = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.dgvVariantMgtMainGrid = new System.Windows.Forms.DataGridView();
            this.dgvVariantMgtMainGridId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVariantMgtMainSeriesCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVariantMgtMainMainCvr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVariantMgtMainStdVar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVariantMgtMainCardVar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVariantMgtMainEditVar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVariantMgtMainPostSubIssue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVariantMgtMainGridVoid = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvVariantMgtMainGridAuto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVariantMgtMainGridVariant = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVariantMgtMainGridType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVariantMgtMainGridCustomer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVariantMgtMainGridCustomerId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVariantMgtMainGridCustomerStoreId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVariantMgtMainGridSKU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVariantMgtMainGridDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVariantMgtMainGridIssueNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVariantMgtMainGridQtyReq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVariantMgtMainGridQtyOrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVariantMgtMainGridEdit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnAddByItem = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnVoidVarReq = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.cbShowQty = new System.Windows.Forms.ComboBox();
            this.cbOrderType = new System.Windows.Forms.ComboBox();
            this.cbVariantType = new System.Windows.Forms.ComboBox();
            this.cbSeries = new System.Windows.Forms.ComboBox();
            this.cbCustomers = new System.Windows.Forms.ComboBox();
            this.VariantMgtprintPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.VariantMgtprintDocument = new System.Drawing.Printing.PrintDocument();
            this.pnlVariantManagement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVariantMgtMainGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlVariantManagement
            // 
            this.pnlVariantManagement.BackColor = System.Drawing.Color.LightGray;
            this.pnlVariantManagement.Controls.Add(this.lblQtyOrd);
            this.pnlVariantManagement.Controls.Add(this.lblQtyReq);
            this.pnlVariantManagement.Controls.Add(this.lblTotal);
            this.pnlVariantManagement.Controls.Add(this.dgvVariantMgtMainGrid);
            this.pnlVariantManagement.Controls.Add(this.btnSave);
            this.pnlVariantManagement.Controls.Add(this.btnAddByItem);
            this.pnlVariantManagement.Controls.Add(this.btnSearch);
            this.pnlVariantManagement.Controls.Add(this.btnVoidVarReq);
            this.pnlVariantManagement.Controls.Add(this.btnPrint);
            this.pnlVariantManagement.Controls.Add(this.cbShowQty);
            this.pnlVariantManagement.Controls.Add(this.cbOrderType);
            this.pnlVariantManagement.Controls.Add(this.cbVariantType);
            this.pnlVariantManagement.Controls.Add(this.cbSeries);
            this.pnlVariantManagement.Controls.Add(this.cbCustomers);
            this.pnlVariantManagement.Location = new System.Drawing.Point(0, 0);
            this.pnlVariantManagement.Name = "pnlVariantManagement";
            this.pnlVariantManagement.Size = new System.Drawing.Size(1181, 558);
            this.pnlVariantManagement.TabIndex = 0;
            // 
            // lblQtyOrd
            // 
            this.lblQtyOrd.AutoSize = true;
            this.lblQtyOrd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblQtyOrd.Enabled = false;
            this.lblQtyOrd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQtyOrd.Location = new System.Drawing.Point(1049, 232);
            this.lblQtyOrd.Name = "lblQtyOrd";
            this.lblQtyOrd.Size = new System.Drawing.Size(16, 15);
            this.lblQtyOrd.TabIndex = 13;
            this.lblQtyOrd.Text = "0";
            // 
            // lblQtyReq
            // 
            this.lblQtyReq.AutoSize = true;
            this.lblQtyReq.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblQtyReq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQtyReq.Location = new System.Drawing.Point(979, 231);
            this.lblQtyReq.Name = "lblQtyReq";
            this.lblQtyReq.Size = new System.Drawing.Size(16, 15);
            this.lblQtyReq.TabIndex = 12;
            this.lblQtyReq.Text = "0";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(912, 231);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(40, 13);
            this.lblTotal.TabIndex = 11;
            this.lblTotal.Text = "Total:";
            // 
            // dgvVariantMgtMainGrid
            // 
            this.dgvVariantMgtMainGrid.AllowUserToAddRows = false;
            this.dgvVariantMgtMainGrid.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvVariantMgtMainGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvVariantMgtMainGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvVariantMgtMainGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvVariantMgtMainGridId,
            this.dgvVariantMgtMainSeriesCode,
            this.dgvVariantMgtMainMainCvr,
            this.dgvVariantMgtMainStdVar,
            this.dgvVariantMgtMainCardVar,
            this.dgvVariantMgtMainEditVar,
            this.dgvVariantMgtMainPostSubIssue,
            this.dgvVariantMgtMainGridVoid,
            this.dgvVariantMgtMainGridAuto,
            this.dgvVariantMgtMainGridVariant,
            this.dgvVariantMgtMainGridType,
            this.dgvVariantMgtMainGridCustomer,
            this.dgvVariantMgtMainGridCustomerId,
            this.dgvVariantMgtMainGridCustomerStoreId,
            this.dgvVariantMgtMainGridSKU,
            this.dgvVariantMgtMainGridDescription,
            this.dgvVariantMgtMainGridIssueNo,
            this.dgvVariantMgtMainGridQtyReq,
            this.dgvVariantMgtMainGridQtyOrd,
            this.dgvVariantMgtMainGridEdit});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvVariantMgtMainGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvVariantMgtMainGrid.Location = new System.Drawing.Point(4, 250);
            this.dgvVariantMgtMainGrid.MultiSelect = false;
            this.dgvVariantMgtMainGrid.Name = "dgvVariantMgtMainGrid";
            this.dgvVariantMgtMainGrid.RowHeadersVisible = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvVariantMgtMainGrid.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvVariantMgtMainGrid.Size = new System.Drawing.Size(1166, 296);
            this.dgvVariantMgtMainGrid.TabIndex = 10;
            this.dgvVariantMgtMainGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVariantMgtMainGrid_CellClick);
            // 
            // dgvVariantMgtMainGridId
            // 
            this.dgvVariantMgtMainGridId.Frozen = true;
            this.dgvVariantMgtMainGridId.HeaderText = "VariantId";
            this.dgvVariantMgtMainGridId.Name = "dgvVariantMgtMainGridId";
            this.dgvVariantMgtMainGridId.ReadOnly = true;
            this.dgvVariantMgtMainGridId.Visible = false;
            // 
            // dgvVariantMgtMainSeriesCode
            // 
            this.dgvVariantMgtMainSeriesCode.Frozen = true;
            this.dgvVariantMgtMainSeriesCode.HeaderText = "SeriesCode";
            this.dgvVariantMgtMainSeriesCode.Name = "dgvVariantMgtMainSeriesCode";
            this.dgvVariantMgtMainSeriesCode.ReadOnly = true;
            this.dgvVariantMgtMainSeriesCode.Visible = false;
            // 
            // dgvVariantMgtMainMainCvr
            // 
            this.dgvVariantMgtMainMainCvr.Frozen = true;
            this.dgvVariantMgtMainMainCvr.HeaderText = "Main Cvr";
            this.dgvVariantMgtMainMainCvr.Name = "dgvVariantMgtMainMainCvr";
            this.dgvVariantMgtMainMainCvr.ReadOnly = true;
            this.dgvVariantMgtMainMainCvr.Visible = false;
            // 
            // dgvVariantMgtMainStdVar
            // 
            this.dgvVariantMgtMainStdVar.Frozen = true;
            this.dgvVariantMgtMainStdVar.HeaderText = "Std Var";
            this.dgvVariantMgtMainStdVar.Name = "dgvVariantMgtMainStdVar";
            this.dgvVariantMgtMainStdVar.ReadOnly = true;
            this.dgvVariantMgtMainStdVar.Visible = false;
            // 
            // dgvVariantMgtMainCardVar
            // 
            this.dgvVariantMgtMainCardVar.Frozen = true;
            this.dgvVariantMgtMainCardVar.HeaderText = "Card Var";
            this.dgvVariantMgtMainCardVar.Name = "dgvVariantMgtMainCardVar";
            this.dgvVariantMgtMainCardVar.ReadOnly = true;
            this.dgvVariantMgtMainCardVar.Visible = false;
            // 
            // dgvVariantMgtMainEditVar
            // 
            this.dgvVariantMgtMainEditVar.Frozen = true;
            this.dgvVariantMgtMainEditVar.HeaderText = "Edit Var";
            this.dgvVariantMgtMainEditVar.Name = "dgvVariantMgtMainEditVar";
            this.dgvVariantMgtMainEditVar.ReadOnly = true;
            this.dgvVariantMgtMainEditVar.Visible = false;
            // 
            // dgvVariantMgtMainPostSubIssue
            // 
            this.dgvVariantMgtMainPostSubIssue.Frozen = true;
            this.dgvVariantMgtMainPostSubIssue.HeaderText = "PostSubIssue";
            this.dgvVariantMgtMainPostSubIssue.Name = "dgvVariantMgtMainPostSubIssue";
            this.dgvVariantMgtMainPostSubIssue.ReadOnly = true;
            this.dgvVariantMgtMainPostSubIssue.Visible = false;
            // 
            // dgvVariantMgtMainGridVoid
            // 
            this.dgvVariantMgtMainGridVoid.Frozen = true;
            this.dgvVariantMgtMainGridVoid.HeaderText = "Void";
            this.dgvVariantMgtMainGridVoid.Name = "dgvVariantMgtMainGridVoid";
            this.dgvVariantMgtMainGridVoid.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvVariantMgtMainGridVoid.Width = 40;
            // 
            // dgvVariantMgtMainGridAuto
            // 
            this.dgvVariantMgtMainGridAuto.Frozen = true;
            this.dgvVariantMgtMainGridAuto.HeaderText = "Auto";
            this.dgvVariantMgtMainGridAuto.Name = "dgvVariantMgtMainGridAuto";
            this.dgvVariantMgtMainGridAuto.Width = 40;
            // 
            // dgvVariantMgtMainGridVariant
            // 
            this.dgvVariantMgtMainGridVariant.HeaderText = "Variant";
            this.dgvVariantMgtMainGridVariant.Name = "dgvVariantMgtMainGridVariant";
            this.dgvVariantMgtMainGridVariant.Width = 50;
            // 
            // dgvVariantMgtMainGridType
            // 
            this.dgvVariantMgtMainGridType.HeaderText = "Type";
            this.dgvVariantMgtMainGridType.Name = "dgvVariantMgtMainGridType";
            this.dgvVariantMgtMainGridType.Width = 60;
            // 
            // dgvVariantMgtMainGridCustomer
            // 
            this.dgvVariantMgtMainGridCustomer.HeaderText = "Customer";
            this.dgvVariantMgtMainGridCustomer.Name = "dgvVariantMgtMainGridCustomer";
            this.dgvVariantMgtMainGridCustomer.Width = 160;
            // 
            // dgvVariantMgtMainGridCustomerId
            // 
            this.dgvVariantMgtMainGridCustomerId.HeaderText = "Customer Id";
            this.dgvVariantMgtMainGridCustomerId.Name = "dgvVariantMgtMainGridCustomerId";
            this.dgvVariantMgtMainGridCustomerId.ReadOnly = true;
            this.dgvVariantMgtMainGridCustomerId.Visible = false;
            // 
            // dgvVariantMgtMainGridCustomerStoreId
            // 
            this.dgvVariantMgtMainGridCustomerStoreId.HeaderText = "Customer Store Id";
            this.dgvVariantMgtMainGridCustomerStoreId.Name = "dgvVariantMgtMainGridCustomerStoreId";
            this.dgvVariantMgtMainGridCustomerStoreId.ReadOnly = true;
            this.dgvVariantMgtMainGridCustomerStoreId.Visible = false;
            // 
            // dgvVariantMgtMainGridSKU
            // 
            this.dgvVariantMgtMainGridSKU.HeaderText = "SKU";
            this.dgvVariantMgtMainGridSKU.Name = "dgvVariantMgtMainGridSKU";
            this.dgvVariantMgtMainGridSKU.Width = 160;
            // 
            // dgvVariantMgtMainGridDescription
            // 
            this.dgvVariantMgtMainGridDescription.HeaderText = "Description";
            this.dgvVariantMgtMainGridDescription.Name = "dgvVariantMgtMainGridDescription";
            this.dgvVariantMgtMainGridDescription.Width = 340;
            // 
            // dgvVariantMgtMainGridIssueNo
            // 
            this.dgvVariantMgtMainGridIssueNo.HeaderText = "Issue #";
            this.dgvVariantMgtMainGridIssueNo.Name = "dgvVariantMgtMainGridIssueNo";
            this.dgvVariantMgtMainGridIssueNo.Width = 70;
            // 
            // dgvVariantMgtMainGridQtyReq
            // 
            this.dgvVariantMgtMainGridQtyReq.HeaderText = "Qty Req";
            this.dgvVariantMgtMainGridQtyReq.Name = "dgvVariantMgtMainGridQtyReq";
            this.dgvVariantMgtMainGridQtyReq.ReadOnly = true;
            this.dgvVariantMgtMainGridQtyReq.Width = 75;
            // 
            // dgvVariantMgtMainGridQtyOrd
            // 
            this.dgvVariantMgtMainGridQtyOrd.HeaderText = "Qty Ord";
            this.dgvVariantMgtMainGridQtyOrd.Name = "dgvVariantMgtMainGridQtyOrd";
            this.dgvVariantMgtMainGridQtyOrd.ReadOnly = true;
            this.dgvVariantMgtMainGridQtyOrd.Width = 75;
            // 
            // dgvVariantMgtMainGridEdit
            // 
            this.dgvVariantMgtMainGridEdit.HeaderText = "Edit";
            this.dgvVariantMgtMainGridEdit.Name = "dgvVariantMgtMainGridEdit";
            this.dgvVariantMgtMainGridEdit.Text = "Edit";
            this.dgvVariantMgtMainGridEdit.ToolTipText = "Edit";
            this.dgvVariantMgtMainGridEdit.UseColumnTextForButtonValue = true;
            this.dgvVariantMgtMainGridEdit.Width = 70;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.LightGreen;
            this.btnSave.Location = new System.Drawing.Point(1050, 135);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(120, 23);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAddByItem
            // 
            this.btnAddByItem.Location = new System.Drawing.Point(1050, 105);
            this.btnAddByItem.Name = "btnAddByItem";
            this.btnAddByItem.Size = new System.Drawing.Size(120, 23);
            this.btnAddByItem.TabIndex = 8;
            this.btnAddByItem.Text = "Add By Item";
            this.btnAddByItem.UseVisualStyleBackColor = true;
            this.btnAddByItem.Click += new System.EventHandler(this.btnAddByItem_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(1050, 75);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(120, 23);
            this.btnSearch.TabIndex = 7;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnVoidVarReq
            // 
            this.btnVoidVarReq.Location = new System.Drawing.Point(1050, 45);
            this.btnVoidVarReq.Name = "btnVoidVarReq";
            this.btnVoidVarReq.Size = new System.Drawing.Size(120, 23);
            this.btnVoidVarReq.TabIndex = 6;
            this.btnVoidVarReq.Text = "Void  Var Req";
            this.btnVoidVarReq.UseVisualStyleBackColor = true;
            this.btnVoidVarReq.Click += new System.EventHandler(this.btnVoidVarReq_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnPrint.Location = new System.Drawing.Point(1050, 15);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(120, 23);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // cbShowQty
            // 
            this.cbShowQty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbShowQty.FormattingEnabled = true;
            this.cbShowQty.Items.AddRange(new object[] {
            "All",
            "Qty Req only",
            "Qty Ord only"});
            this.cbShowQty.Location = new System.Drawing.Point(710, 10);
            this.cbShowQty.Name = "cbShowQty";
            this.cbShowQty.Size = new System.Drawing.Size(160, 21);
            this.cbShowQty.TabIndex = 4;
            this.cbShowQty.SelectedValueChanged += new System.EventHandler(this.cbShowQty_SelectedValueChanged);
            // 
            // cbOrderType
            // 
            this.cbOrderType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOrderType.FormattingEnabled = true;
            this.cbOrderType.Items.AddRange(new object[] {
            "All",
            "Special Order",
            "Subscription"});
            this.cbOrderType.Location = new System.Drawing.Point(535, 10);
            this.cbOrderType.Name = "cbOrderType";
            this.cbOrderType.Size = new System.Drawing.Size(160, 21);
            this.cbOrderType.TabIndex = 3;
            this.cbOrderType.SelectedValueChanged += new System.EventHandler(this.cbOrderType_SelectedValueChanged);
            // 
            // cbVariantType
            // 
            this.cbVariantType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVariantType.FormattingEnabled = true;
            this.cbVariantType.Items.AddRange(new object[] {
            "All",
            "Standard",
            "CardStock",
            "Incentive"});
            this.cbVariantType.Location = new System.Drawing.Point(360, 10);
            this.cbVariantType.Name = "cbVariantType";
            this.cbVariantType.Size = new System.Drawing.Size(160, 21);
            this.cbVariantType.TabIndex = 2;
            this.cbVariantType.SelectedValueChanged += new System.EventHandler(this.cbVariantType_SelectedValueChanged);
            // 
            // cbSeries
            // 
            this.cbSeries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSeries.FormattingEnabled = true;
            this.cbSeries.Location = new System.Drawing.Point(185, 10);
            this.cbSeries.Name = "cbSeries";
            this.cbSeries.Size = new System.Drawing.Size(160, 21);
            this.cbSeries.TabIndex = 1;
            this.cbSeries.SelectedValueChanged += new System.EventHandler(this.cbSeries_SelectedValueChanged);
            // 
            // cbCustomers
            // 
            this.cbCustomers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCustomers.FormattingEnabled = true;
            this.cbCustomers.Location = new System.Drawing.Point(10, 10);
            this.cbCustomers.Name = "cbCustomers";
            this.cbCustomers.Size = new System.Drawing.Size(160, 21);
            this.cbCustomers.TabIndex = 0;
            this.cbCustomers.SelectedValueChanged += new System.EventHandler(this.cbCustomers_SelectedValueChanged);
            // 
            // VariantMgtprintPreviewDialog
            // 
            this.VariantMgtprintPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.VariantMgtprintPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.VariantMgtprintPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
            this.VariantMgtprintPreviewDialog.Document = this.VariantMgtprintDocument;
            this.VariantMgtprintPreviewDialog.Enabled = true;
            this.VariantMgtprintPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("VariantMgtprintPreviewDialog.Icon")));
            this.VariantMgtprintPreviewDialog.Name = "VariantMgtprintPreviewDialog";
            this.VariantMgtprintPreviewDialog.Visible = false;
            // 
            // VariantMgtprintDocument
            // 
            this.VariantMgtprintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.VariantMgtprintDocument_PrintPage);
            // 
            // frmVariantManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 561);
            this.Controls.Add(this.pnlVariantManagement);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1200, 600);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1200, 600);
            this.Name = "frmVariantManagement";
            this.Text = "Variant Management";
            this.pnlVariantManagement.ResumeLayout(false);
            this.pnlVariantManagement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVariantMgtMainGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

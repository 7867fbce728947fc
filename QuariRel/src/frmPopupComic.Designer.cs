/*
 * The designer code of the comic module's form (InitializeComponent(), called first by the constructor): the tab
 * control with its pages, whose texts end in four spaces as ts_TabComic_Selected compares them,
 * the controls and grid/list columns that the form's code reads and fills, and the handlers wired
 * to the controls and events their names give (where no control has the name, to the tab's control
 * whose role fits the handler's body). Controls that neither the code nor a handler uses are not
 * created.
 */
namespace QuariRel
{
    partial class frmPopupComic
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabComic = new CustomControls.CustomTabControl();
            this.tpTransferIn = new System.Windows.Forms.TabPage();
            this.ltvFinder1 = new CustomControls.CustomListViewFinder();
            this.ltvSeries = new CustomControls.CustomListView();
            this.ltvIssues = new CustomControls.CustomListView();
            this.customColumnHeader11 = new CustomControls.CustomColumnHeader();
            this.customColumnHeader12 = new CustomControls.CustomColumnHeader();
            this.customColumnHeader13 = new CustomControls.CustomColumnHeader();
            this.customColumnHeader14 = new CustomControls.CustomColumnHeader();
            this.customColumnHeader15 = new CustomControls.CustomColumnHeader();
            this.customColumnHeader16 = new CustomControls.CustomColumnHeader();
            this.tpSubscriptions = new System.Windows.Forms.TabPage();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.cbxCustomerName = new CustomControls.CustomComboBox();
            this.txtSeriesCode = new CustomControls.InputBox();
            this.btnViewTransaction = new CustomControls.CustomButton();
            this.btnItemsDetails = new CustomControls.CustomButton();
            this.ltvFinder2 = new CustomControls.CustomListViewFinder();
            this.ltvSubsription = new CustomControls.CustomListView();
            this.customColumnHeader2 = new CustomControls.CustomColumnHeader();
            this.customColumnHeader37 = new CustomControls.CustomColumnHeader();
            this.customColumnHeader4 = new CustomControls.CustomColumnHeader();
            this.customColumnHeader5 = new CustomControls.CustomColumnHeader();
            this.customColumnHeader6 = new CustomControls.CustomColumnHeader();
            this.customColumnHeader7 = new CustomControls.CustomColumnHeader();
            this.customColumnHeader8 = new CustomControls.CustomColumnHeader();
            this.customColumnHeader9 = new CustomControls.CustomColumnHeader();
            this.customColumnHeader10 = new CustomControls.CustomColumnHeader();
            this.customColumnHeader18 = new CustomControls.CustomColumnHeader();
            this.customColumnHeader19 = new CustomControls.CustomColumnHeader();
            this.customColumnHeader30 = new CustomControls.CustomColumnHeader();
            this.ltvTransactionList = new CustomControls.CustomListView();
            this.ch_Type = new CustomControls.CustomColumnHeader();
            this.ch_StoreID = new CustomControls.CustomColumnHeader();
            this.ch_Number = new CustomControls.CustomColumnHeader();
            this.ch_CustomerID = new CustomControls.CustomColumnHeader();
            this.ch_Company = new CustomControls.CustomColumnHeader();
            this.ch_CustomerName = new CustomControls.CustomColumnHeader();
            this.ch_Email = new CustomControls.CustomColumnHeader();
            this.ch_Date = new CustomControls.CustomColumnHeader();
            this.ch_OrderStatus = new CustomControls.CustomColumnHeader();
            this.ch_Total = new CustomControls.CustomColumnHeader();
            this.ch_Paid = new CustomControls.CustomColumnHeader();
            this.ch_PaymentType = new CustomControls.CustomColumnHeader();
            this.ch_TotalPaid = new CustomControls.CustomColumnHeader();
            this.ch_TotalOwing = new CustomControls.CustomColumnHeader();
            this.ch_Reference = new CustomControls.CustomColumnHeader();
            this.ch_InternalNote = new CustomControls.CustomColumnHeader();
            this.ch_InvoiceNote = new CustomControls.CustomColumnHeader();
            this.ch_TransactionReason = new CustomControls.CustomColumnHeader();
            this.ch_Group = new CustomControls.CustomColumnHeader();
            this.ch_SubGroup = new CustomControls.CustomColumnHeader();
            this.ch_ShippingCompany = new CustomControls.CustomColumnHeader();
            this.ch_ShipToCustomerName = new CustomControls.CustomColumnHeader();
            this.ch_ShipToAddress = new CustomControls.CustomColumnHeader();
            this.ch_ShippingStatus = new CustomControls.CustomColumnHeader();
            this.ch_LastModified = new CustomControls.CustomColumnHeader();
            this.ch_TillName = new CustomControls.CustomColumnHeader();
            this.ch_PO = new CustomControls.CustomColumnHeader();
            this.cch_Phone = new CustomControls.CustomColumnHeader();
            this.ch_SalesChannel = new CustomControls.CustomColumnHeader();
            this.ch_Attribute1 = new CustomControls.CustomColumnHeader();
            this.ch_Attribute2 = new CustomControls.CustomColumnHeader();
            this.ch_Attribute3 = new CustomControls.CustomColumnHeader();
            this.ch_Attribute4 = new CustomControls.CustomColumnHeader();
            this.ch_Attribute5 = new CustomControls.CustomColumnHeader();
            this.tpSeriesMaintenance = new System.Windows.Forms.TabPage();
            this.CbxSMCategory = new System.Windows.Forms.ComboBox();
            this.txtFindSearch = new System.Windows.Forms.TextBox();
            this.btnSMGridSave = new System.Windows.Forms.Button();
            this.rbShowAll = new System.Windows.Forms.RadioButton();
            this.rbSMActiveOnly = new System.Windows.Forms.RadioButton();
            this.rbSMInactiveOnly = new System.Windows.Forms.RadioButton();
            this.dgvSM = new System.Windows.Forms.DataGridView();
            this.SM_IdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SMSeriesCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SMSeriesDescriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SMPublisherColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SMProductTypeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SMFrequencyColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SMActiveColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SMActiveColumnOld = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SMOverrideColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tpAuthorizedReturns = new System.Windows.Forms.TabPage();
            this.btnARImport = new System.Windows.Forms.Button();
            this.btnARSave = new System.Windows.Forms.Button();
            this.btnARCommit = new System.Windows.Forms.Button();
            this.lblARReturnDateText = new System.Windows.Forms.Label();
            this.dgvAR = new System.Windows.Forms.DataGridView();
            this.ColumnARPoNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnARInvoiceDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnARSTKNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnARDiamondNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnARQtyAllow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnARReturnQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnARQtyRTD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAROnHand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnARCommitQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnARQtyAvaialable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnARStrippedCover = new QuariRel.frmPopupComic.DataGridViewCheckBoxWithTextColumn();
            this.ColumnARTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpMaintainSubsBySeries = new System.Windows.Forms.TabPage();
            this.txtMSBSsearch = new System.Windows.Forms.TextBox();
            this.cbxMSBSFindSeries = new CustomControls.CustomComboBox();
            this.txtMSBSJumpTo = new System.Windows.Forms.TextBox();
            this.btnMSBSJumpTo = new System.Windows.Forms.Button();
            this.btnMSBSFindSeries = new System.Windows.Forms.Button();
            this.btnMSBSRefresh = new System.Windows.Forms.Button();
            this.dgvMSBSAvailableCustomer = new System.Windows.Forms.DataGridView();
            this.ColumnMSBSACAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMSBSACCustomer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMSBSACAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMSBSACEmailId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMSBSACPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnMSBSForward = new System.Windows.Forms.Button();
            this.btnMSBSBackward = new System.Windows.Forms.Button();
            this.btnMSBSSingleBackward = new System.Windows.Forms.Button();
            this.dgvMSBSSubscribeCustomer = new System.Windows.Forms.DataGridView();
            this.ColumnMSBSSCQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMSBSSCAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMSBSSCCustomer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMSBSSCAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMSBSSCEmailId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMSBSSCPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnMSBSSave = new System.Windows.Forms.Button();
            this.btnMSBSSortSubSeries = new System.Windows.Forms.Button();
            this.btnMSBSPrintSubSeries = new System.Windows.Forms.Button();
            this.tpCycleSheet = new System.Windows.Forms.TabPage();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.txtCSFindSeries = new System.Windows.Forms.TextBox();
            this.btnCSFindSeries = new System.Windows.Forms.Button();
            this.btnCSRefresh = new System.Windows.Forms.Button();
            this.cbCSFindSeries = new System.Windows.Forms.ComboBox();
            this.lblCSSeriesText = new System.Windows.Forms.Label();
            this.lblCSDescriptionValue = new System.Windows.Forms.Label();
            this.tpFinalOrderCutOff = new System.Windows.Forms.TabPage();
            this.cbFOCFileType = new System.Windows.Forms.ComboBox();
            this.btnFOCSelectFile = new System.Windows.Forms.Button();
            this.lblFOCPublisherName = new System.Windows.Forms.Label();
            this.dataGridViewFOC = new System.Windows.Forms.DataGridView();
            this.ColumnFOCItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFOCDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFOCAdjustmentDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFOCExpectedShipDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFOCOrignalQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFOCNewQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFOCPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFOCExtPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnFOCCommit = new System.Windows.Forms.Button();
            this.btnFOCExport = new System.Windows.Forms.Button();
            this.btnFOCPicture = new System.Windows.Forms.Button();
            this.btnFOCExit = new System.Windows.Forms.Button();
            this.tpInitialOrder = new System.Windows.Forms.TabPage();
            this.btnIOExport = new System.Windows.Forms.Button();
            this.btnIOImport = new System.Windows.Forms.Button();
            this.btnIOPicture = new System.Windows.Forms.Button();
            this.dataGridViewIO = new System.Windows.Forms.DataGridView();
            this.tpRecievingEntryWeekInv = new System.Windows.Forms.TabPage();
            this.cmbRecEntryDistributores = new System.Windows.Forms.ComboBox();
            this.btnREWIUpdate = new System.Windows.Forms.Button();
            this.lblREWISubImage = new System.Windows.Forms.Label();
            this.lblREWISOImage = new System.Windows.Forms.Label();
            this.lblREWITitle = new System.Windows.Forms.Label();
            this.txtREWIRecievedToDate = new System.Windows.Forms.TextBox();
            this.txtREWIDamagedRecToDate = new System.Windows.Forms.TextBox();
            this.dgvRecEntryWeeklyInv = new System.Windows.Forms.DataGridView();
            this.ColumnREWIPONumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnREWIItemNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnREWIItemDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnREWIQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnREWISubRem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnREWISpecRem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnREWIQtyRec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnREWIQtyShort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnREWIDamaged = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnREWIOverShip = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnREWICost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnREWIPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnREWIRMSPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnREWIClosed = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnREWIOrderMore = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtREWIQty = new System.Windows.Forms.TextBox();
            this.txtREWISubRem = new System.Windows.Forms.TextBox();
            this.txtREWISpecRem = new System.Windows.Forms.TextBox();
            this.txtREWIQtyRec = new System.Windows.Forms.TextBox();
            this.txtREWIQtyShort = new System.Windows.Forms.TextBox();
            this.txtREWIDamaged = new System.Windows.Forms.TextBox();
            this.txtREWIOverShip = new System.Windows.Forms.TextBox();
            this.btnREWIImport = new System.Windows.Forms.Button();
            this.btnREWIReceiveAll = new System.Windows.Forms.Button();
            this.btnREWIPicture = new System.Windows.Forms.Button();
            this.tpUserDefinedSeriesGroup = new System.Windows.Forms.TabPage();
            this.txtUsrDefSerGrpName = new System.Windows.Forms.TextBox();
            this.btnUsrDefSerGrpAddGroup = new CustomControls.CustomButton();
            this.btnUsrDefSerGrpEdit = new CustomControls.CustomButton();
            this.lblUsrDefSerGrpCount = new System.Windows.Forms.Label();
            this.ltvUserDefinedSeriesGroup = new CustomControls.CustomListView();
            this.UDSGCode = new CustomControls.CustomColumnHeader();
            this.UDSGDesc = new CustomControls.CustomColumnHeader();
            this.lblUserDefSeriesInGroup = new System.Windows.Forms.Label();
            this.ltvUsrDefSeriesInGroup = new System.Windows.Forms.ListView();
            this.chSeriesInGroupDesc = new System.Windows.Forms.ColumnHeader();
            this.chSeriesInGroupSeriesCode = new System.Windows.Forms.ColumnHeader();
            this.tpReconcileInvoice = new System.Windows.Forms.TabPage();
            this.cmbRecInvDistributores = new System.Windows.Forms.ComboBox();
            this.btnRecoInvSave = new System.Windows.Forms.Button();
            this.btnReconcileInvoiceImport = new System.Windows.Forms.Button();
            this.btnRecoInvCheckAll = new System.Windows.Forms.Button();
            this.btnRecoInvUnCheckAll = new System.Windows.Forms.Button();
            this.btnReconcileInvoicePicture = new System.Windows.Forms.Button();
            this.btnRecoInvCommit = new System.Windows.Forms.Button();
            this.dgvReconcileInvoice = new System.Windows.Forms.DataGridView();
            this.tpPullReports = new System.Windows.Forms.TabPage();
            this.MSSprintDocument = new System.Drawing.Printing.PrintDocument();
            this.MSSprintPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.tabComic.SuspendLayout();
            this.tpTransferIn.SuspendLayout();
            this.tpSubscriptions.SuspendLayout();
            this.tpSeriesMaintenance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSM)).BeginInit();
            this.tpAuthorizedReturns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAR)).BeginInit();
            this.tpMaintainSubsBySeries.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMSBSAvailableCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMSBSSubscribeCustomer)).BeginInit();
            this.tpCycleSheet.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.tpFinalOrderCutOff.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFOC)).BeginInit();
            this.tpInitialOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewIO)).BeginInit();
            this.tpRecievingEntryWeekInv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecEntryWeeklyInv)).BeginInit();
            this.tpUserDefinedSeriesGroup.SuspendLayout();
            this.tpReconcileInvoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReconcileInvoice)).BeginInit();
            this.SuspendLayout();
            // 
            // tabComic
            // 
            this.tabComic.Controls.Add(this.tpTransferIn);
            this.tabComic.Controls.Add(this.tpSubscriptions);
            this.tabComic.Controls.Add(this.tpSeriesMaintenance);
            this.tabComic.Controls.Add(this.tpAuthorizedReturns);
            this.tabComic.Controls.Add(this.tpMaintainSubsBySeries);
            this.tabComic.Controls.Add(this.tpCycleSheet);
            this.tabComic.Controls.Add(this.tpFinalOrderCutOff);
            this.tabComic.Controls.Add(this.tpInitialOrder);
            this.tabComic.Controls.Add(this.tpRecievingEntryWeekInv);
            this.tabComic.Controls.Add(this.tpUserDefinedSeriesGroup);
            this.tabComic.Controls.Add(this.tpReconcileInvoice);
            this.tabComic.Controls.Add(this.tpPullReports);
            this.tabComic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabComic.Location = new System.Drawing.Point(0, 0);
            this.tabComic.Name = "tabComic";
            this.tabComic.SelectedIndex = 0;
            this.tabComic.Size = new System.Drawing.Size(1200, 700);
            this.tabComic.TabIndex = 0;
            this.tabComic.Selected += new System.Windows.Forms.TabControlEventHandler(this.ts_TabComic_Selected);
            // 
            // tpTransferIn
            // 
            this.tpTransferIn.Controls.Add(this.ltvFinder1);
            this.tpTransferIn.Controls.Add(this.ltvSeries);
            this.tpTransferIn.Controls.Add(this.ltvIssues);
            this.tpTransferIn.Location = new System.Drawing.Point(4, 22);
            this.tpTransferIn.Name = "tpTransferIn";
            this.tpTransferIn.Padding = new System.Windows.Forms.Padding(3);
            this.tpTransferIn.Size = new System.Drawing.Size(1192, 674);
            this.tpTransferIn.TabIndex = 0;
            this.tpTransferIn.Text = "Transfer In    ";
            this.tpTransferIn.UseVisualStyleBackColor = true;
            // 
            // ltvFinder1
            // 
            this.ltvFinder1.Location = new System.Drawing.Point(6, 6);
            this.ltvFinder1.Name = "ltvFinder1";
            this.ltvFinder1.Size = new System.Drawing.Size(300, 20);
            this.ltvFinder1.TabIndex = 0;
            // 
            // ltvSeries
            // 
            this.ltvSeries.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.ltvSeries.FullRowSelect = true;
            this.ltvSeries.HideSelection = false;
            this.ltvSeries.Location = new System.Drawing.Point(6, 32);
            this.ltvSeries.MultiSelect = false;
            this.ltvSeries.Name = "ltvSeries";
            this.ltvSeries.Size = new System.Drawing.Size(400, 636);
            this.ltvSeries.TabIndex = 1;
            this.ltvSeries.UseCompatibleStateImageBehavior = false;
            this.ltvSeries.View = System.Windows.Forms.View.Details;
            this.ltvSeries.Enter += new System.EventHandler(this.test_ListViewFinder_SeriesList);
            this.ltvSeries.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.ltvSeries_ItemSelectionChanged);
            // 
            // ltvIssues
            // 
            this.ltvIssues.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.ltvIssues.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.customColumnHeader11,
            this.customColumnHeader12,
            this.customColumnHeader13,
            this.customColumnHeader14,
            this.customColumnHeader15,
            this.customColumnHeader16});
            this.ltvIssues.FullRowSelect = true;
            this.ltvIssues.HideSelection = false;
            this.ltvIssues.Location = new System.Drawing.Point(412, 32);
            this.ltvIssues.MultiSelect = false;
            this.ltvIssues.Name = "ltvIssues";
            this.ltvIssues.Size = new System.Drawing.Size(774, 636);
            this.ltvIssues.TabIndex = 2;
            this.ltvIssues.UseCompatibleStateImageBehavior = false;
            this.ltvIssues.View = System.Windows.Forms.View.Details;
            this.ltvIssues.Enter += new System.EventHandler(this.test_ListViewFinder_IssueList);
            // 
            // customColumnHeader11
            // 
            this.customColumnHeader11.Text = "Sku";
            // 
            // customColumnHeader12
            // 
            this.customColumnHeader12.Text = "Description";
            this.customColumnHeader12.Width = 250;
            // 
            // customColumnHeader13
            // 
            this.customColumnHeader13.Text = "Product Number";
            // 
            // customColumnHeader14
            // 
            this.customColumnHeader14.Text = "Department";
            // 
            // customColumnHeader15
            // 
            this.customColumnHeader15.Text = "Price";
            // 
            // customColumnHeader16
            // 
            this.customColumnHeader16.Text = "Cost";
            // 
            // tpSubscriptions
            // 
            this.tpSubscriptions.Controls.Add(this.dtpFrom);
            this.tpSubscriptions.Controls.Add(this.dtpTo);
            this.tpSubscriptions.Controls.Add(this.cbxCustomerName);
            this.tpSubscriptions.Controls.Add(this.txtSeriesCode);
            this.tpSubscriptions.Controls.Add(this.btnViewTransaction);
            this.tpSubscriptions.Controls.Add(this.ltvFinder2);
            this.tpSubscriptions.Controls.Add(this.ltvSubsription);
            this.tpSubscriptions.Controls.Add(this.ltvTransactionList);
            this.tpSubscriptions.Controls.Add(this.btnItemsDetails);
            this.tpSubscriptions.Location = new System.Drawing.Point(4, 22);
            this.tpSubscriptions.Name = "tpSubscriptions";
            this.tpSubscriptions.Padding = new System.Windows.Forms.Padding(3);
            this.tpSubscriptions.Size = new System.Drawing.Size(1192, 674);
            this.tpSubscriptions.TabIndex = 1;
            this.tpSubscriptions.Text = "Subscriptions    ";
            this.tpSubscriptions.UseVisualStyleBackColor = true;
            // 
            // dtpFrom
            // 
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(6, 6);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(130, 20);
            this.dtpFrom.TabIndex = 0;
            this.dtpFrom.ValueChanged += new System.EventHandler(this.dtpFrom_ValueChanged);
            // 
            // dtpTo
            // 
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(142, 6);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(130, 20);
            this.dtpTo.TabIndex = 1;
            // 
            // cbxCustomerName
            // 
            this.cbxCustomerName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCustomerName.FormattingEnabled = true;
            this.cbxCustomerName.Location = new System.Drawing.Point(278, 6);
            this.cbxCustomerName.Name = "cbxCustomerName";
            this.cbxCustomerName.Size = new System.Drawing.Size(250, 21);
            this.cbxCustomerName.TabIndex = 2;
            this.cbxCustomerName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cbxCustomerName_MouseDown);
            // 
            // txtSeriesCode
            // 
            this.txtSeriesCode.Location = new System.Drawing.Point(534, 6);
            this.txtSeriesCode.Name = "txtSeriesCode";
            this.txtSeriesCode.Size = new System.Drawing.Size(120, 20);
            this.txtSeriesCode.TabIndex = 3;
            // 
            // btnViewTransaction
            // 
            this.btnViewTransaction.Location = new System.Drawing.Point(660, 4);
            this.btnViewTransaction.Name = "btnViewTransaction";
            this.btnViewTransaction.Size = new System.Drawing.Size(120, 23);
            this.btnViewTransaction.TabIndex = 4;
            this.btnViewTransaction.Text = "View Transaction";
            this.btnViewTransaction.UseVisualStyleBackColor = true;
            this.btnViewTransaction.Click += new System.EventHandler(this.btnViewTransaction_Click);
            // 
            // btnItemsDetails
            // 
            this.btnItemsDetails.Location = new System.Drawing.Point(1042, 4);
            this.btnItemsDetails.Name = "btnItemsDetails";
            this.btnItemsDetails.Size = new System.Drawing.Size(120, 23);
            this.btnItemsDetails.TabIndex = 8;
            this.btnItemsDetails.Text = "Items Details";
            this.btnItemsDetails.UseVisualStyleBackColor = true;
            this.btnItemsDetails.Click += new System.EventHandler(this.btnNewTransaction2_Click);
            // 
            // ltvFinder2
            // 
            this.ltvFinder2.Location = new System.Drawing.Point(786, 6);
            this.ltvFinder2.Name = "ltvFinder2";
            this.ltvFinder2.Size = new System.Drawing.Size(250, 20);
            this.ltvFinder2.TabIndex = 5;
            // 
            // ltvSubsription
            // 
            this.ltvSubsription.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.ltvSubsription.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.customColumnHeader2,
            this.customColumnHeader37,
            this.customColumnHeader4,
            this.customColumnHeader5,
            this.customColumnHeader6,
            this.customColumnHeader7,
            this.customColumnHeader8,
            this.customColumnHeader9,
            this.customColumnHeader10,
            this.customColumnHeader18,
            this.customColumnHeader19,
            this.customColumnHeader30});
            this.ltvSubsription.FullRowSelect = true;
            this.ltvSubsription.HideSelection = false;
            this.ltvSubsription.Location = new System.Drawing.Point(6, 34);
            this.ltvSubsription.MultiSelect = false;
            this.ltvSubsription.Name = "ltvSubsription";
            this.ltvSubsription.Size = new System.Drawing.Size(1180, 300);
            this.ltvSubsription.TabIndex = 6;
            this.ltvSubsription.UseCompatibleStateImageBehavior = false;
            this.ltvSubsription.View = System.Windows.Forms.View.Details;
            this.ltvSubsription.Enter += new System.EventHandler(this.test_ListViewFinder_SubscriptionList);
            this.ltvSubsription.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.ltvSubcription_ItemSelectionChanged);
            // 
            // customColumnHeader2
            // 
            this.customColumnHeader2.Text = "Sku";
            // 
            // customColumnHeader37
            // 
            this.customColumnHeader37.Text = "Description";
            this.customColumnHeader37.Width = 250;
            // 
            // customColumnHeader4
            // 
            this.customColumnHeader4.Text = "Transaction #";
            // 
            // customColumnHeader5
            // 
            this.customColumnHeader5.Text = "Store";
            // 
            // customColumnHeader6
            // 
            this.customColumnHeader6.Text = "Transaction #";
            // 
            // customColumnHeader7
            // 
            this.customColumnHeader7.Text = "Company";
            // 
            // customColumnHeader8
            // 
            this.customColumnHeader8.Text = "Name";
            // 
            // customColumnHeader9
            // 
            this.customColumnHeader9.Text = "Email";
            // 
            // customColumnHeader10
            // 
            this.customColumnHeader10.Text = "Date";
            this.customColumnHeader10.Width = 120;
            // 
            // customColumnHeader18
            // 
            this.customColumnHeader18.Text = "Internal Note";
            // 
            // customColumnHeader19
            // 
            this.customColumnHeader19.Text = "Invoice Note";
            // 
            // customColumnHeader30
            // 
            this.customColumnHeader30.Text = "Phone";
            // 
            // ltvTransactionList
            // 
            this.ltvTransactionList.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.ltvTransactionList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ch_Type,
            this.ch_StoreID,
            this.ch_Number,
            this.ch_CustomerID,
            this.ch_Company,
            this.ch_CustomerName,
            this.ch_Email,
            this.ch_Date,
            this.ch_OrderStatus,
            this.ch_Total,
            this.ch_Paid,
            this.ch_PaymentType,
            this.ch_TotalPaid,
            this.ch_TotalOwing,
            this.ch_Reference,
            this.ch_InternalNote,
            this.ch_InvoiceNote,
            this.ch_TransactionReason,
            this.ch_Group,
            this.ch_SubGroup,
            this.ch_ShippingCompany,
            this.ch_ShipToCustomerName,
            this.ch_ShipToAddress,
            this.ch_ShippingStatus,
            this.ch_LastModified,
            this.ch_TillName,
            this.ch_PO,
            this.cch_Phone,
            this.ch_SalesChannel,
            this.ch_Attribute1,
            this.ch_Attribute2,
            this.ch_Attribute3,
            this.ch_Attribute4,
            this.ch_Attribute5});
            this.ltvTransactionList.FullRowSelect = true;
            this.ltvTransactionList.HideSelection = false;
            this.ltvTransactionList.Location = new System.Drawing.Point(6, 340);
            this.ltvTransactionList.MultiSelect = false;
            this.ltvTransactionList.Name = "ltvTransactionList";
            this.ltvTransactionList.Size = new System.Drawing.Size(1180, 328);
            this.ltvTransactionList.TabIndex = 7;
            this.ltvTransactionList.UseCompatibleStateImageBehavior = false;
            this.ltvTransactionList.View = System.Windows.Forms.View.Details;
            this.ltvTransactionList.Enter += new System.EventHandler(this.test_ListViewFinder_TransactionList);
            // 
            // ch_Type
            // 
            this.ch_Type.Text = "Type";
            // 
            // ch_StoreID
            // 
            this.ch_StoreID.Text = "Store";
            // 
            // ch_Number
            // 
            this.ch_Number.Text = "Number";
            // 
            // ch_CustomerID
            // 
            this.ch_CustomerID.Text = "Customer";
            // 
            // ch_Company
            // 
            this.ch_Company.Text = "Company";
            // 
            // ch_CustomerName
            // 
            this.ch_CustomerName.Text = "Name";
            // 
            // ch_Email
            // 
            this.ch_Email.Text = "Email";
            // 
            // ch_Date
            // 
            this.ch_Date.Text = "Date";
            this.ch_Date.Width = 120;
            // 
            // ch_OrderStatus
            // 
            this.ch_OrderStatus.Text = "Order Status";
            // 
            // ch_Total
            // 
            this.ch_Total.Text = "Total";
            this.ch_Total.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ch_Total.TotalLineDecimal = "2";
            // 
            // ch_Paid
            // 
            this.ch_Paid.Text = "Paid";
            this.ch_Paid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ch_Paid.TotalLineDecimal = "2";
            // 
            // ch_PaymentType
            // 
            this.ch_PaymentType.Text = "Payment Type";
            // 
            // ch_TotalPaid
            // 
            this.ch_TotalPaid.Text = "Total Paid";
            this.ch_TotalPaid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ch_TotalPaid.TotalLineDecimal = "2";
            // 
            // ch_TotalOwing
            // 
            this.ch_TotalOwing.Text = "Total Owing";
            this.ch_TotalOwing.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ch_TotalOwing.TotalLineDecimal = "2";
            // 
            // ch_Reference
            // 
            this.ch_Reference.Text = "Reference";
            // 
            // ch_InternalNote
            // 
            this.ch_InternalNote.Text = "Internal Note";
            // 
            // ch_InvoiceNote
            // 
            this.ch_InvoiceNote.Text = "Invoice Note";
            // 
            // ch_TransactionReason
            // 
            this.ch_TransactionReason.Text = "Reason";
            // 
            // ch_Group
            // 
            this.ch_Group.Text = "Group";
            // 
            // ch_SubGroup
            // 
            this.ch_SubGroup.Text = "Sub Group";
            // 
            // ch_ShippingCompany
            // 
            this.ch_ShippingCompany.Text = "Shipping Company";
            // 
            // ch_ShipToCustomerName
            // 
            this.ch_ShipToCustomerName.Text = "Ship To";
            // 
            // ch_ShipToAddress
            // 
            this.ch_ShipToAddress.Text = "Ship To Address";
            // 
            // ch_ShippingStatus
            // 
            this.ch_ShippingStatus.Text = "Shipping Status";
            // 
            // ch_LastModified
            // 
            this.ch_LastModified.Text = "Last Modified";
            this.ch_LastModified.Width = 120;
            // 
            // ch_TillName
            // 
            this.ch_TillName.Text = "Till";
            // 
            // ch_PO
            // 
            this.ch_PO.Text = "PO";
            // 
            // cch_Phone
            // 
            this.cch_Phone.Text = "Phone";
            // 
            // ch_SalesChannel
            // 
            this.ch_SalesChannel.Text = "Sales Channel";
            // 
            // ch_Attribute1
            // 
            this.ch_Attribute1.Text = "Attribute 1";
            // 
            // ch_Attribute2
            // 
            this.ch_Attribute2.Text = "Attribute 2";
            // 
            // ch_Attribute3
            // 
            this.ch_Attribute3.Text = "Attribute 3";
            // 
            // ch_Attribute4
            // 
            this.ch_Attribute4.Text = "Attribute 4";
            // 
            // ch_Attribute5
            // 
            this.ch_Attribute5.Text = "Attribute 5";
            // 
            // tpSeriesMaintenance
            // 
            this.tpSeriesMaintenance.Controls.Add(this.CbxSMCategory);
            this.tpSeriesMaintenance.Controls.Add(this.txtFindSearch);
            this.tpSeriesMaintenance.Controls.Add(this.rbShowAll);
            this.tpSeriesMaintenance.Controls.Add(this.rbSMActiveOnly);
            this.tpSeriesMaintenance.Controls.Add(this.rbSMInactiveOnly);
            this.tpSeriesMaintenance.Controls.Add(this.dgvSM);
            this.tpSeriesMaintenance.Controls.Add(this.btnSMGridSave);
            this.tpSeriesMaintenance.Location = new System.Drawing.Point(4, 22);
            this.tpSeriesMaintenance.Name = "tpSeriesMaintenance";
            this.tpSeriesMaintenance.Padding = new System.Windows.Forms.Padding(3);
            this.tpSeriesMaintenance.Size = new System.Drawing.Size(1192, 674);
            this.tpSeriesMaintenance.TabIndex = 2;
            this.tpSeriesMaintenance.Text = "Series Maintenance    ";
            this.tpSeriesMaintenance.UseVisualStyleBackColor = true;
            // 
            // CbxSMCategory
            // 
            this.CbxSMCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbxSMCategory.FormattingEnabled = true;
            this.CbxSMCategory.Location = new System.Drawing.Point(6, 6);
            this.CbxSMCategory.Name = "CbxSMCategory";
            this.CbxSMCategory.Size = new System.Drawing.Size(200, 21);
            this.CbxSMCategory.TabIndex = 0;
            this.CbxSMCategory.SelectedIndexChanged += new System.EventHandler(this.CbxSMCategory_SelectedIndexChanged);
            // 
            // txtFindSearch
            // 
            this.txtFindSearch.Location = new System.Drawing.Point(212, 6);
            this.txtFindSearch.Name = "txtFindSearch";
            this.txtFindSearch.Size = new System.Drawing.Size(200, 20);
            this.txtFindSearch.TabIndex = 1;
            this.txtFindSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SMtxtSearch_KeyDown);
            // 
            // btnSMGridSave
            // 
            this.btnSMGridSave.Location = new System.Drawing.Point(1086, 4);
            this.btnSMGridSave.Name = "btnSMGridSave";
            this.btnSMGridSave.Size = new System.Drawing.Size(100, 23);
            this.btnSMGridSave.TabIndex = 6;
            this.btnSMGridSave.Text = "Save";
            this.btnSMGridSave.UseVisualStyleBackColor = true;
            this.btnSMGridSave.Click += new System.EventHandler(this.btnSMSearch_Click);
            // 
            // rbShowAll
            // 
            this.rbShowAll.AutoSize = true;
            this.rbShowAll.Checked = true;
            this.rbShowAll.Location = new System.Drawing.Point(420, 7);
            this.rbShowAll.Name = "rbShowAll";
            this.rbShowAll.TabIndex = 2;
            this.rbShowAll.TabStop = true;
            this.rbShowAll.Text = "Show All";
            this.rbShowAll.UseVisualStyleBackColor = true;
            // 
            // rbSMActiveOnly
            // 
            this.rbSMActiveOnly.AutoSize = true;
            this.rbSMActiveOnly.Location = new System.Drawing.Point(520, 7);
            this.rbSMActiveOnly.Name = "rbSMActiveOnly";
            this.rbSMActiveOnly.TabIndex = 3;
            this.rbSMActiveOnly.Text = "Active Only";
            this.rbSMActiveOnly.UseVisualStyleBackColor = true;
            // 
            // rbSMInactiveOnly
            // 
            this.rbSMInactiveOnly.AutoSize = true;
            this.rbSMInactiveOnly.Location = new System.Drawing.Point(630, 7);
            this.rbSMInactiveOnly.Name = "rbSMInactiveOnly";
            this.rbSMInactiveOnly.TabIndex = 4;
            this.rbSMInactiveOnly.Text = "Inactive Only";
            this.rbSMInactiveOnly.UseVisualStyleBackColor = true;
            // 
            // dgvSM
            // 
            this.dgvSM.AllowUserToAddRows = false;
            this.dgvSM.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dgvSM.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSM.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SM_IdColumn,
            this.SMSeriesCodeColumn,
            this.SMSeriesDescriptionColumn,
            this.SMPublisherColumn,
            this.SMProductTypeColumn,
            this.SMFrequencyColumn,
            this.SMActiveColumn,
            this.SMActiveColumnOld,
            this.SMOverrideColumn});
            this.dgvSM.Location = new System.Drawing.Point(6, 34);
            this.dgvSM.Name = "dgvSM";
            this.dgvSM.Size = new System.Drawing.Size(1180, 634);
            this.dgvSM.TabIndex = 5;
            // 
            // SM_IdColumn
            // 
            this.SM_IdColumn.HeaderText = "Id";
            this.SM_IdColumn.Name = "SM_IdColumn";
            this.SM_IdColumn.Visible = false;
            // 
            // SMSeriesCodeColumn
            // 
            this.SMSeriesCodeColumn.HeaderText = "Series Code";
            this.SMSeriesCodeColumn.Name = "SMSeriesCodeColumn";
            // 
            // SMSeriesDescriptionColumn
            // 
            this.SMSeriesDescriptionColumn.HeaderText = "Description";
            this.SMSeriesDescriptionColumn.Name = "SMSeriesDescriptionColumn";
            this.SMSeriesDescriptionColumn.Width = 300;
            // 
            // SMPublisherColumn
            // 
            this.SMPublisherColumn.HeaderText = "Publisher";
            this.SMPublisherColumn.Name = "SMPublisherColumn";
            // 
            // SMProductTypeColumn
            // 
            this.SMProductTypeColumn.HeaderText = "Product Type";
            this.SMProductTypeColumn.Name = "SMProductTypeColumn";
            // 
            // SMFrequencyColumn
            // 
            this.SMFrequencyColumn.HeaderText = "Frequency";
            this.SMFrequencyColumn.Name = "SMFrequencyColumn";
            // 
            // SMActiveColumn
            // 
            this.SMActiveColumn.HeaderText = "Active";
            this.SMActiveColumn.Name = "SMActiveColumn";
            // 
            // SMActiveColumnOld
            // 
            this.SMActiveColumnOld.HeaderText = "Active (saved)";
            this.SMActiveColumnOld.Name = "SMActiveColumnOld";
            this.SMActiveColumnOld.Visible = false;
            // 
            // SMOverrideColumn
            // 
            this.SMOverrideColumn.HeaderText = "Override";
            this.SMOverrideColumn.Name = "SMOverrideColumn";
            // 
            // tpAuthorizedReturns
            // 
            this.tpAuthorizedReturns.Controls.Add(this.btnARImport);
            this.tpAuthorizedReturns.Controls.Add(this.btnARSave);
            this.tpAuthorizedReturns.Controls.Add(this.btnARCommit);
            this.tpAuthorizedReturns.Controls.Add(this.lblARReturnDateText);
            this.tpAuthorizedReturns.Controls.Add(this.dgvAR);
            this.tpAuthorizedReturns.Location = new System.Drawing.Point(4, 22);
            this.tpAuthorizedReturns.Name = "tpAuthorizedReturns";
            this.tpAuthorizedReturns.Padding = new System.Windows.Forms.Padding(3);
            this.tpAuthorizedReturns.Size = new System.Drawing.Size(1192, 674);
            this.tpAuthorizedReturns.TabIndex = 3;
            this.tpAuthorizedReturns.Text = "Authorized Returns    ";
            this.tpAuthorizedReturns.UseVisualStyleBackColor = true;
            // 
            // btnARImport
            // 
            this.btnARImport.Location = new System.Drawing.Point(6, 4);
            this.btnARImport.Name = "btnARImport";
            this.btnARImport.Size = new System.Drawing.Size(100, 23);
            this.btnARImport.TabIndex = 0;
            this.btnARImport.Text = "Import";
            this.btnARImport.UseVisualStyleBackColor = true;
            this.btnARImport.Click += new System.EventHandler(this.btnARImport_Click);
            // 
            // btnARSave
            // 
            this.btnARSave.Enabled = false;
            this.btnARSave.Location = new System.Drawing.Point(112, 4);
            this.btnARSave.Name = "btnARSave";
            this.btnARSave.Size = new System.Drawing.Size(100, 23);
            this.btnARSave.TabIndex = 1;
            this.btnARSave.Text = "Save";
            this.btnARSave.UseVisualStyleBackColor = true;
            this.btnARSave.Click += new System.EventHandler(this.btnARSave_Click);
            // 
            // btnARCommit
            // 
            this.btnARCommit.Enabled = false;
            this.btnARCommit.Location = new System.Drawing.Point(218, 4);
            this.btnARCommit.Name = "btnARCommit";
            this.btnARCommit.Size = new System.Drawing.Size(100, 23);
            this.btnARCommit.TabIndex = 2;
            this.btnARCommit.Text = "Commit";
            this.btnARCommit.UseVisualStyleBackColor = true;
            this.btnARCommit.Click += new System.EventHandler(this.btnARCommit_Click);
            // 
            // lblARReturnDateText
            // 
            this.lblARReturnDateText.AutoSize = true;
            this.lblARReturnDateText.Location = new System.Drawing.Point(330, 9);
            this.lblARReturnDateText.Name = "lblARReturnDateText";
            this.lblARReturnDateText.TabIndex = 3;
            // 
            // dgvAR
            // 
            this.dgvAR.AllowUserToAddRows = false;
            this.dgvAR.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dgvAR.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAR.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnARPoNumber,
            this.ColumnARInvoiceDate,
            this.ColumnARSTKNumber,
            this.ColumnARDiamondNumber,
            this.ColumnARQtyAllow,
            this.ColumnARReturnQty,
            this.ColumnARQtyRTD,
            this.ColumnAROnHand,
            this.ColumnARCommitQty,
            this.ColumnARQtyAvaialable,
            this.ColumnARStrippedCover,
            this.ColumnARTitle});
            this.dgvAR.Location = new System.Drawing.Point(6, 34);
            this.dgvAR.Name = "dgvAR";
            this.dgvAR.Size = new System.Drawing.Size(1180, 634);
            this.dgvAR.TabIndex = 4;
            // 
            // ColumnARPoNumber
            // 
            this.ColumnARPoNumber.HeaderText = "PO Number";
            this.ColumnARPoNumber.Name = "ColumnARPoNumber";
            // 
            // ColumnARInvoiceDate
            // 
            this.ColumnARInvoiceDate.HeaderText = "Invoice Date";
            this.ColumnARInvoiceDate.Name = "ColumnARInvoiceDate";
            // 
            // ColumnARSTKNumber
            // 
            this.ColumnARSTKNumber.HeaderText = "STK Number";
            this.ColumnARSTKNumber.Name = "ColumnARSTKNumber";
            // 
            // ColumnARDiamondNumber
            // 
            this.ColumnARDiamondNumber.HeaderText = "Diamond Number";
            this.ColumnARDiamondNumber.Name = "ColumnARDiamondNumber";
            // 
            // ColumnARQtyAllow
            // 
            this.ColumnARQtyAllow.HeaderText = "Qty Allow";
            this.ColumnARQtyAllow.Name = "ColumnARQtyAllow";
            // 
            // ColumnARReturnQty
            // 
            this.ColumnARReturnQty.HeaderText = "Return Qty";
            this.ColumnARReturnQty.Name = "ColumnARReturnQty";
            // 
            // ColumnARQtyRTD
            // 
            this.ColumnARQtyRTD.HeaderText = "Qty RTD";
            this.ColumnARQtyRTD.Name = "ColumnARQtyRTD";
            // 
            // ColumnAROnHand
            // 
            this.ColumnAROnHand.HeaderText = "On Hand";
            this.ColumnAROnHand.Name = "ColumnAROnHand";
            // 
            // ColumnARCommitQty
            // 
            this.ColumnARCommitQty.HeaderText = "Commit Qty";
            this.ColumnARCommitQty.Name = "ColumnARCommitQty";
            // 
            // ColumnARQtyAvaialable
            // 
            this.ColumnARQtyAvaialable.HeaderText = "Qty Available";
            this.ColumnARQtyAvaialable.Name = "ColumnARQtyAvaialable";
            // 
            // ColumnARStrippedCover
            // 
            this.ColumnARStrippedCover.HeaderText = "Stripped Cover";
            this.ColumnARStrippedCover.Name = "ColumnARStrippedCover";
            this.ColumnARStrippedCover.Width = 120;
            // 
            // ColumnARTitle
            // 
            this.ColumnARTitle.HeaderText = "Title";
            this.ColumnARTitle.Name = "ColumnARTitle";
            this.ColumnARTitle.Width = 250;
            // 
            // tpMaintainSubsBySeries
            // 
            this.tpMaintainSubsBySeries.Controls.Add(this.txtMSBSsearch);
            this.tpMaintainSubsBySeries.Controls.Add(this.cbxMSBSFindSeries);
            this.tpMaintainSubsBySeries.Controls.Add(this.txtMSBSJumpTo);
            this.tpMaintainSubsBySeries.Controls.Add(this.btnMSBSJumpTo);
            this.tpMaintainSubsBySeries.Controls.Add(this.dgvMSBSAvailableCustomer);
            this.tpMaintainSubsBySeries.Controls.Add(this.btnMSBSForward);
            this.tpMaintainSubsBySeries.Controls.Add(this.btnMSBSBackward);
            this.tpMaintainSubsBySeries.Controls.Add(this.dgvMSBSSubscribeCustomer);
            this.tpMaintainSubsBySeries.Controls.Add(this.btnMSBSSave);
            this.tpMaintainSubsBySeries.Controls.Add(this.btnMSBSSortSubSeries);
            this.tpMaintainSubsBySeries.Controls.Add(this.btnMSBSPrintSubSeries);
            this.tpMaintainSubsBySeries.Controls.Add(this.btnMSBSFindSeries);
            this.tpMaintainSubsBySeries.Controls.Add(this.btnMSBSRefresh);
            this.tpMaintainSubsBySeries.Controls.Add(this.btnMSBSSingleBackward);
            this.tpMaintainSubsBySeries.Location = new System.Drawing.Point(4, 22);
            this.tpMaintainSubsBySeries.Name = "tpMaintainSubsBySeries";
            this.tpMaintainSubsBySeries.Padding = new System.Windows.Forms.Padding(3);
            this.tpMaintainSubsBySeries.Size = new System.Drawing.Size(1192, 674);
            this.tpMaintainSubsBySeries.TabIndex = 4;
            this.tpMaintainSubsBySeries.Text = "Maintain Subscription By Series    ";
            this.tpMaintainSubsBySeries.UseVisualStyleBackColor = true;
            // 
            // txtMSBSsearch
            // 
            this.txtMSBSsearch.Location = new System.Drawing.Point(6, 6);
            this.txtMSBSsearch.Name = "txtMSBSsearch";
            this.txtMSBSsearch.Size = new System.Drawing.Size(150, 20);
            this.txtMSBSsearch.TabIndex = 0;
            this.txtMSBSsearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmQuariRel_MSBStxtSearch_KeyDown);
            // 
            // cbxMSBSFindSeries
            // 
            this.cbxMSBSFindSeries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMSBSFindSeries.FormattingEnabled = true;
            this.cbxMSBSFindSeries.Location = new System.Drawing.Point(162, 6);
            this.cbxMSBSFindSeries.Name = "cbxMSBSFindSeries";
            this.cbxMSBSFindSeries.Size = new System.Drawing.Size(350, 21);
            this.cbxMSBSFindSeries.TabIndex = 1;
            // 
            // txtMSBSJumpTo
            // 
            this.txtMSBSJumpTo.Location = new System.Drawing.Point(518, 6);
            this.txtMSBSJumpTo.Name = "txtMSBSJumpTo";
            this.txtMSBSJumpTo.Size = new System.Drawing.Size(150, 20);
            this.txtMSBSJumpTo.TabIndex = 2;
            this.txtMSBSJumpTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmQuariRel_MSBStxtJumpTo_KeyDown);
            // 
            // btnMSBSJumpTo
            // 
            this.btnMSBSJumpTo.Location = new System.Drawing.Point(674, 4);
            this.btnMSBSJumpTo.Name = "btnMSBSJumpTo";
            this.btnMSBSJumpTo.Size = new System.Drawing.Size(100, 23);
            this.btnMSBSJumpTo.TabIndex = 3;
            this.btnMSBSJumpTo.Text = "Jump To";
            this.btnMSBSJumpTo.UseVisualStyleBackColor = true;
            this.btnMSBSJumpTo.Click += new System.EventHandler(this.frmQuariRel_MSBSbtnJumpTo_Click);
            // 
            // btnMSBSFindSeries
            // 
            this.btnMSBSFindSeries.Location = new System.Drawing.Point(780, 4);
            this.btnMSBSFindSeries.Name = "btnMSBSFindSeries";
            this.btnMSBSFindSeries.Size = new System.Drawing.Size(100, 23);
            this.btnMSBSFindSeries.TabIndex = 11;
            this.btnMSBSFindSeries.Text = "Search";
            this.btnMSBSFindSeries.UseVisualStyleBackColor = true;
            this.btnMSBSFindSeries.Click += new System.EventHandler(this.frmQuariRel_btnMSBSSearch_Click);
            // 
            // btnMSBSRefresh
            // 
            this.btnMSBSRefresh.Location = new System.Drawing.Point(886, 4);
            this.btnMSBSRefresh.Name = "btnMSBSRefresh";
            this.btnMSBSRefresh.Size = new System.Drawing.Size(100, 23);
            this.btnMSBSRefresh.TabIndex = 12;
            this.btnMSBSRefresh.Text = "Refresh";
            this.btnMSBSRefresh.UseVisualStyleBackColor = true;
            this.btnMSBSRefresh.Click += new System.EventHandler(this.btnGoForwardMSBS_Click);
            // 
            // dgvMSBSAvailableCustomer
            // 
            this.dgvMSBSAvailableCustomer.AllowUserToAddRows = false;
            this.dgvMSBSAvailableCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.dgvMSBSAvailableCustomer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMSBSAvailableCustomer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnMSBSACAccount,
            this.ColumnMSBSACCustomer,
            this.ColumnMSBSACAddress,
            this.ColumnMSBSACEmailId,
            this.ColumnMSBSACPhone});
            this.dgvMSBSAvailableCustomer.Location = new System.Drawing.Point(6, 34);
            this.dgvMSBSAvailableCustomer.Name = "dgvMSBSAvailableCustomer";
            this.dgvMSBSAvailableCustomer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMSBSAvailableCustomer.Size = new System.Drawing.Size(550, 600);
            this.dgvMSBSAvailableCustomer.TabIndex = 4;
            // 
            // ColumnMSBSACAccount
            // 
            this.ColumnMSBSACAccount.HeaderText = "Account";
            this.ColumnMSBSACAccount.Name = "ColumnMSBSACAccount";
            // 
            // ColumnMSBSACCustomer
            // 
            this.ColumnMSBSACCustomer.HeaderText = "Customer";
            this.ColumnMSBSACCustomer.Name = "ColumnMSBSACCustomer";
            this.ColumnMSBSACCustomer.Width = 150;
            // 
            // ColumnMSBSACAddress
            // 
            this.ColumnMSBSACAddress.HeaderText = "Address";
            this.ColumnMSBSACAddress.Name = "ColumnMSBSACAddress";
            // 
            // ColumnMSBSACEmailId
            // 
            this.ColumnMSBSACEmailId.HeaderText = "Email";
            this.ColumnMSBSACEmailId.Name = "ColumnMSBSACEmailId";
            // 
            // ColumnMSBSACPhone
            // 
            this.ColumnMSBSACPhone.HeaderText = "Phone";
            this.ColumnMSBSACPhone.Name = "ColumnMSBSACPhone";
            // 
            // btnMSBSForward
            // 
            this.btnMSBSForward.Location = new System.Drawing.Point(562, 200);
            this.btnMSBSForward.Name = "btnMSBSForward";
            this.btnMSBSForward.Size = new System.Drawing.Size(40, 23);
            this.btnMSBSForward.TabIndex = 5;
            this.btnMSBSForward.Text = ">";
            this.btnMSBSForward.UseVisualStyleBackColor = true;
            this.btnMSBSForward.Click += new System.EventHandler(this.btnMSBSForward_Click);
            // 
            // btnMSBSBackward
            // 
            this.btnMSBSBackward.Location = new System.Drawing.Point(562, 240);
            this.btnMSBSBackward.Name = "btnMSBSBackward";
            this.btnMSBSBackward.Size = new System.Drawing.Size(40, 23);
            this.btnMSBSBackward.TabIndex = 6;
            this.btnMSBSBackward.Text = "<<";
            this.btnMSBSBackward.UseVisualStyleBackColor = true;
            this.btnMSBSBackward.Click += new System.EventHandler(this.btnMSBSBackward_Click);
            // 
            // btnMSBSSingleBackward
            // 
            this.btnMSBSSingleBackward.Location = new System.Drawing.Point(562, 280);
            this.btnMSBSSingleBackward.Name = "btnMSBSSingleBackward";
            this.btnMSBSSingleBackward.Size = new System.Drawing.Size(40, 23);
            this.btnMSBSSingleBackward.TabIndex = 13;
            this.btnMSBSSingleBackward.Text = "<";
            this.btnMSBSSingleBackward.UseVisualStyleBackColor = true;
            this.btnMSBSSingleBackward.Click += new System.EventHandler(this.frmQuariRel_MSBSbtnCombine_Click);
            // 
            // dgvMSBSSubscribeCustomer
            // 
            this.dgvMSBSSubscribeCustomer.AllowUserToAddRows = false;
            this.dgvMSBSSubscribeCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dgvMSBSSubscribeCustomer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMSBSSubscribeCustomer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnMSBSSCQty,
            this.ColumnMSBSSCAccount,
            this.ColumnMSBSSCCustomer,
            this.ColumnMSBSSCAddress,
            this.ColumnMSBSSCEmailId,
            this.ColumnMSBSSCPhone});
            this.dgvMSBSSubscribeCustomer.Location = new System.Drawing.Point(608, 34);
            this.dgvMSBSSubscribeCustomer.Name = "dgvMSBSSubscribeCustomer";
            this.dgvMSBSSubscribeCustomer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMSBSSubscribeCustomer.Size = new System.Drawing.Size(578, 600);
            this.dgvMSBSSubscribeCustomer.TabIndex = 7;
            // 
            // ColumnMSBSSCQty
            // 
            this.ColumnMSBSSCQty.HeaderText = "Qty";
            this.ColumnMSBSSCQty.Name = "ColumnMSBSSCQty";
            this.ColumnMSBSSCQty.Width = 40;
            // 
            // ColumnMSBSSCAccount
            // 
            this.ColumnMSBSSCAccount.HeaderText = "Account";
            this.ColumnMSBSSCAccount.Name = "ColumnMSBSSCAccount";
            // 
            // ColumnMSBSSCCustomer
            // 
            this.ColumnMSBSSCCustomer.HeaderText = "Customer";
            this.ColumnMSBSSCCustomer.Name = "ColumnMSBSSCCustomer";
            this.ColumnMSBSSCCustomer.Width = 150;
            // 
            // ColumnMSBSSCAddress
            // 
            this.ColumnMSBSSCAddress.HeaderText = "Address";
            this.ColumnMSBSSCAddress.Name = "ColumnMSBSSCAddress";
            // 
            // ColumnMSBSSCEmailId
            // 
            this.ColumnMSBSSCEmailId.HeaderText = "Email";
            this.ColumnMSBSSCEmailId.Name = "ColumnMSBSSCEmailId";
            // 
            // ColumnMSBSSCPhone
            // 
            this.ColumnMSBSSCPhone.HeaderText = "Phone";
            this.ColumnMSBSSCPhone.Name = "ColumnMSBSSCPhone";
            // 
            // btnMSBSSave
            // 
            this.btnMSBSSave.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnMSBSSave.Location = new System.Drawing.Point(6, 642);
            this.btnMSBSSave.Name = "btnMSBSSave";
            this.btnMSBSSave.Size = new System.Drawing.Size(100, 23);
            this.btnMSBSSave.TabIndex = 8;
            this.btnMSBSSave.Text = "Save";
            this.btnMSBSSave.UseVisualStyleBackColor = true;
            this.btnMSBSSave.Click += new System.EventHandler(this.frmQuariRel_btnMSBSSave_Click);
            // 
            // btnMSBSSortSubSeries
            // 
            this.btnMSBSSortSubSeries.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnMSBSSortSubSeries.Location = new System.Drawing.Point(112, 642);
            this.btnMSBSSortSubSeries.Name = "btnMSBSSortSubSeries";
            this.btnMSBSSortSubSeries.Size = new System.Drawing.Size(100, 23);
            this.btnMSBSSortSubSeries.TabIndex = 9;
            this.btnMSBSSortSubSeries.Text = "Sort";
            this.btnMSBSSortSubSeries.UseVisualStyleBackColor = true;
            this.btnMSBSSortSubSeries.Click += new System.EventHandler(this.frmQuariRel_MSBSbtnSort_Click);
            // 
            // btnMSBSPrintSubSeries
            // 
            this.btnMSBSPrintSubSeries.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnMSBSPrintSubSeries.Location = new System.Drawing.Point(218, 642);
            this.btnMSBSPrintSubSeries.Name = "btnMSBSPrintSubSeries";
            this.btnMSBSPrintSubSeries.Size = new System.Drawing.Size(100, 23);
            this.btnMSBSPrintSubSeries.TabIndex = 10;
            this.btnMSBSPrintSubSeries.Text = "Print";
            this.btnMSBSPrintSubSeries.UseVisualStyleBackColor = true;
            this.btnMSBSPrintSubSeries.Click += new System.EventHandler(this.frmQuariRel_MSBSbtnPrint_Click);
            // 
            // tpCycleSheet
            // 
            this.tpCycleSheet.Controls.Add(this.pnlMain);
            this.tpCycleSheet.Location = new System.Drawing.Point(4, 22);
            this.tpCycleSheet.Name = "tpCycleSheet";
            this.tpCycleSheet.Padding = new System.Windows.Forms.Padding(3);
            this.tpCycleSheet.Size = new System.Drawing.Size(1192, 674);
            this.tpCycleSheet.TabIndex = 5;
            this.tpCycleSheet.Text = "Cycle Sheet    ";
            this.tpCycleSheet.UseVisualStyleBackColor = true;
            // 
            // pnlMain
            // 
            this.pnlMain.AutoScroll = true;
            this.pnlMain.Controls.Add(this.txtCSFindSeries);
            this.pnlMain.Controls.Add(this.btnCSFindSeries);
            this.pnlMain.Controls.Add(this.cbCSFindSeries);
            this.pnlMain.Controls.Add(this.lblCSSeriesText);
            this.pnlMain.Controls.Add(this.lblCSDescriptionValue);
            this.pnlMain.Controls.Add(this.btnCSRefresh);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(3, 3);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1186, 668);
            this.pnlMain.TabIndex = 0;
            // 
            // txtCSFindSeries
            // 
            this.txtCSFindSeries.Location = new System.Drawing.Point(18, 10);
            this.txtCSFindSeries.Name = "txtCSFindSeries";
            this.txtCSFindSeries.Size = new System.Drawing.Size(150, 20);
            this.txtCSFindSeries.TabIndex = 0;
            this.txtCSFindSeries.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCSFindSeries_KeyDown);
            // 
            // btnCSFindSeries
            // 
            this.btnCSFindSeries.Location = new System.Drawing.Point(174, 8);
            this.btnCSFindSeries.Name = "btnCSFindSeries";
            this.btnCSFindSeries.Size = new System.Drawing.Size(100, 23);
            this.btnCSFindSeries.TabIndex = 1;
            this.btnCSFindSeries.Text = "Find";
            this.btnCSFindSeries.UseVisualStyleBackColor = true;
            this.btnCSFindSeries.Click += new System.EventHandler(this.btnCSFindSeries_Click);
            // 
            // btnCSRefresh
            // 
            this.btnCSRefresh.Location = new System.Drawing.Point(636, 8);
            this.btnCSRefresh.Name = "btnCSRefresh";
            this.btnCSRefresh.Size = new System.Drawing.Size(100, 23);
            this.btnCSRefresh.TabIndex = 5;
            this.btnCSRefresh.Text = "Refresh";
            this.btnCSRefresh.UseVisualStyleBackColor = true;
            this.btnCSRefresh.Click += new System.EventHandler(this.btnCSClearSeries_Click);
            // 
            // cbCSFindSeries
            // 
            this.cbCSFindSeries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCSFindSeries.FormattingEnabled = true;
            this.cbCSFindSeries.Location = new System.Drawing.Point(280, 10);
            this.cbCSFindSeries.Name = "cbCSFindSeries";
            this.cbCSFindSeries.Size = new System.Drawing.Size(350, 21);
            this.cbCSFindSeries.TabIndex = 2;
            this.cbCSFindSeries.SelectedIndexChanged += new System.EventHandler(this.cbCSFindSeries_SelectedIndexChanged);
            // 
            // lblCSSeriesText
            // 
            this.lblCSSeriesText.AutoSize = true;
            this.lblCSSeriesText.Location = new System.Drawing.Point(18, 45);
            this.lblCSSeriesText.Name = "lblCSSeriesText";
            this.lblCSSeriesText.TabIndex = 3;
            // 
            // lblCSDescriptionValue
            // 
            this.lblCSDescriptionValue.AutoSize = true;
            this.lblCSDescriptionValue.Location = new System.Drawing.Point(174, 45);
            this.lblCSDescriptionValue.Name = "lblCSDescriptionValue";
            this.lblCSDescriptionValue.TabIndex = 4;
            // 
            // tpFinalOrderCutOff
            // 
            this.tpFinalOrderCutOff.Controls.Add(this.cbFOCFileType);
            this.tpFinalOrderCutOff.Controls.Add(this.btnFOCSelectFile);
            this.tpFinalOrderCutOff.Controls.Add(this.lblFOCPublisherName);
            this.tpFinalOrderCutOff.Controls.Add(this.dataGridViewFOC);
            this.tpFinalOrderCutOff.Controls.Add(this.btnFOCCommit);
            this.tpFinalOrderCutOff.Controls.Add(this.btnFOCExport);
            this.tpFinalOrderCutOff.Controls.Add(this.btnFOCPicture);
            this.tpFinalOrderCutOff.Controls.Add(this.btnFOCExit);
            this.tpFinalOrderCutOff.Location = new System.Drawing.Point(4, 22);
            this.tpFinalOrderCutOff.Name = "tpFinalOrderCutOff";
            this.tpFinalOrderCutOff.Padding = new System.Windows.Forms.Padding(3);
            this.tpFinalOrderCutOff.Size = new System.Drawing.Size(1192, 674);
            this.tpFinalOrderCutOff.TabIndex = 6;
            this.tpFinalOrderCutOff.Text = "Final Order CutOff    ";
            this.tpFinalOrderCutOff.UseVisualStyleBackColor = true;
            // 
            // cbFOCFileType
            // 
            this.cbFOCFileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFOCFileType.FormattingEnabled = true;
            this.cbFOCFileType.Location = new System.Drawing.Point(6, 6);
            this.cbFOCFileType.Name = "cbFOCFileType";
            this.cbFOCFileType.Size = new System.Drawing.Size(200, 21);
            this.cbFOCFileType.TabIndex = 0;
            // 
            // btnFOCSelectFile
            // 
            this.btnFOCSelectFile.Location = new System.Drawing.Point(212, 4);
            this.btnFOCSelectFile.Name = "btnFOCSelectFile";
            this.btnFOCSelectFile.Size = new System.Drawing.Size(100, 23);
            this.btnFOCSelectFile.TabIndex = 1;
            this.btnFOCSelectFile.Text = "Select File";
            this.btnFOCSelectFile.UseVisualStyleBackColor = true;
            this.btnFOCSelectFile.Click += new System.EventHandler(this.btnFOCSelectFile_Click);
            // 
            // lblFOCPublisherName
            // 
            this.lblFOCPublisherName.AutoSize = true;
            this.lblFOCPublisherName.Location = new System.Drawing.Point(318, 9);
            this.lblFOCPublisherName.Name = "lblFOCPublisherName";
            this.lblFOCPublisherName.TabIndex = 2;
            // 
            // dataGridViewFOC
            // 
            this.dataGridViewFOC.AllowUserToAddRows = false;
            this.dataGridViewFOC.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridViewFOC.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewFOC.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnFOCItem,
            this.ColumnFOCDescription,
            this.ColumnFOCAdjustmentDate,
            this.ColumnFOCExpectedShipDate,
            this.ColumnFOCOrignalQty,
            this.ColumnFOCNewQty,
            this.ColumnFOCPrice,
            this.ColumnFOCExtPrice});
            this.dataGridViewFOC.Location = new System.Drawing.Point(6, 34);
            this.dataGridViewFOC.Name = "dataGridViewFOC";
            this.dataGridViewFOC.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewFOC.Size = new System.Drawing.Size(1180, 600);
            this.dataGridViewFOC.TabIndex = 3;
            this.dataGridViewFOC.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewFOC_CellContentClick);
            this.dataGridViewFOC.SelectionChanged += new System.EventHandler(this.dataGridViewFOC_SelectionChanged);
            // 
            // ColumnFOCItem
            // 
            this.ColumnFOCItem.HeaderText = "Item";
            this.ColumnFOCItem.Name = "ColumnFOCItem";
            // 
            // ColumnFOCDescription
            // 
            this.ColumnFOCDescription.HeaderText = "Description";
            this.ColumnFOCDescription.Name = "ColumnFOCDescription";
            this.ColumnFOCDescription.Width = 300;
            // 
            // ColumnFOCAdjustmentDate
            // 
            this.ColumnFOCAdjustmentDate.HeaderText = "FOC Due Date";
            this.ColumnFOCAdjustmentDate.Name = "ColumnFOCAdjustmentDate";
            // 
            // ColumnFOCExpectedShipDate
            // 
            this.ColumnFOCExpectedShipDate.HeaderText = "Release Date";
            this.ColumnFOCExpectedShipDate.Name = "ColumnFOCExpectedShipDate";
            // 
            // ColumnFOCOrignalQty
            // 
            this.ColumnFOCOrignalQty.HeaderText = "Qty";
            this.ColumnFOCOrignalQty.Name = "ColumnFOCOrignalQty";
            // 
            // ColumnFOCNewQty
            // 
            this.ColumnFOCNewQty.HeaderText = "New Qty";
            this.ColumnFOCNewQty.Name = "ColumnFOCNewQty";
            // 
            // ColumnFOCPrice
            // 
            this.ColumnFOCPrice.HeaderText = "Retail Price";
            this.ColumnFOCPrice.Name = "ColumnFOCPrice";
            // 
            // ColumnFOCExtPrice
            // 
            this.ColumnFOCExtPrice.HeaderText = "Ext Price";
            this.ColumnFOCExtPrice.Name = "ColumnFOCExtPrice";
            // 
            // btnFOCCommit
            // 
            this.btnFOCCommit.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnFOCCommit.Enabled = false;
            this.btnFOCCommit.Location = new System.Drawing.Point(6, 642);
            this.btnFOCCommit.Name = "btnFOCCommit";
            this.btnFOCCommit.Size = new System.Drawing.Size(100, 23);
            this.btnFOCCommit.TabIndex = 4;
            this.btnFOCCommit.Text = "Commit";
            this.btnFOCCommit.UseVisualStyleBackColor = true;
            this.btnFOCCommit.Click += new System.EventHandler(this.btnFOCCommit_Click);
            // 
            // btnFOCExport
            // 
            this.btnFOCExport.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnFOCExport.Location = new System.Drawing.Point(112, 642);
            this.btnFOCExport.Name = "btnFOCExport";
            this.btnFOCExport.Size = new System.Drawing.Size(100, 23);
            this.btnFOCExport.TabIndex = 5;
            this.btnFOCExport.Text = "Export";
            this.btnFOCExport.UseVisualStyleBackColor = true;
            this.btnFOCExport.Click += new System.EventHandler(this.btnFOCExport_Click);
            // 
            // btnFOCPicture
            // 
            this.btnFOCPicture.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnFOCPicture.Location = new System.Drawing.Point(218, 642);
            this.btnFOCPicture.Name = "btnFOCPicture";
            this.btnFOCPicture.Size = new System.Drawing.Size(100, 23);
            this.btnFOCPicture.TabIndex = 6;
            this.btnFOCPicture.Text = "Picture";
            this.btnFOCPicture.UseVisualStyleBackColor = true;
            this.btnFOCPicture.Click += new System.EventHandler(this.btnFOCViewDetail_Click);
            // 
            // btnFOCExit
            // 
            this.btnFOCExit.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnFOCExit.Location = new System.Drawing.Point(1086, 642);
            this.btnFOCExit.Name = "btnFOCExit";
            this.btnFOCExit.Size = new System.Drawing.Size(100, 23);
            this.btnFOCExit.TabIndex = 7;
            this.btnFOCExit.Text = "Exit";
            this.btnFOCExit.UseVisualStyleBackColor = true;
            this.btnFOCExit.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // tpInitialOrder
            // 
            this.tpInitialOrder.Controls.Add(this.btnIOExport);
            this.tpInitialOrder.Controls.Add(this.dataGridViewIO);
            this.tpInitialOrder.Controls.Add(this.btnIOImport);
            this.tpInitialOrder.Controls.Add(this.btnIOPicture);
            this.tpInitialOrder.Location = new System.Drawing.Point(4, 22);
            this.tpInitialOrder.Name = "tpInitialOrder";
            this.tpInitialOrder.Padding = new System.Windows.Forms.Padding(3);
            this.tpInitialOrder.Size = new System.Drawing.Size(1192, 674);
            this.tpInitialOrder.TabIndex = 7;
            this.tpInitialOrder.Text = "Initial Order    ";
            this.tpInitialOrder.UseVisualStyleBackColor = true;
            // 
            // btnIOExport
            // 
            this.btnIOExport.Location = new System.Drawing.Point(6, 4);
            this.btnIOExport.Name = "btnIOExport";
            this.btnIOExport.Size = new System.Drawing.Size(100, 23);
            this.btnIOExport.TabIndex = 0;
            this.btnIOExport.Text = "Export";
            this.btnIOExport.UseVisualStyleBackColor = true;
            this.btnIOExport.Click += new System.EventHandler(this.btnIOExport_Click);
            // 
            // btnIOImport
            // 
            this.btnIOImport.Location = new System.Drawing.Point(112, 4);
            this.btnIOImport.Name = "btnIOImport";
            this.btnIOImport.Size = new System.Drawing.Size(100, 23);
            this.btnIOImport.TabIndex = 2;
            this.btnIOImport.Text = "Import";
            this.btnIOImport.UseVisualStyleBackColor = true;
            this.btnIOImport.Click += new System.EventHandler(this.btnIOBrowseFile_Click);
            // 
            // btnIOPicture
            // 
            this.btnIOPicture.Location = new System.Drawing.Point(218, 4);
            this.btnIOPicture.Name = "btnIOPicture";
            this.btnIOPicture.Size = new System.Drawing.Size(100, 23);
            this.btnIOPicture.TabIndex = 3;
            this.btnIOPicture.Text = "Picture";
            this.btnIOPicture.UseVisualStyleBackColor = true;
            this.btnIOPicture.Click += new System.EventHandler(this.btnIOViewDetails_Click);
            // 
            // dataGridViewIO
            // 
            this.dataGridViewIO.AllowUserToAddRows = false;
            this.dataGridViewIO.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridViewIO.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewIO.Location = new System.Drawing.Point(6, 34);
            this.dataGridViewIO.Name = "dataGridViewIO";
            this.dataGridViewIO.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewIO.Size = new System.Drawing.Size(1180, 634);
            this.dataGridViewIO.TabIndex = 1;
            this.dataGridViewIO.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewIO_CellContentClick);
            this.dataGridViewIO.SelectionChanged += new System.EventHandler(this.dataGridViewIO_SelectionChanged);
            // 
            // tpRecievingEntryWeekInv
            // 
            this.tpRecievingEntryWeekInv.Controls.Add(this.cmbRecEntryDistributores);
            this.tpRecievingEntryWeekInv.Controls.Add(this.btnREWIUpdate);
            this.tpRecievingEntryWeekInv.Controls.Add(this.lblREWISubImage);
            this.tpRecievingEntryWeekInv.Controls.Add(this.lblREWISOImage);
            this.tpRecievingEntryWeekInv.Controls.Add(this.lblREWITitle);
            this.tpRecievingEntryWeekInv.Controls.Add(this.txtREWIRecievedToDate);
            this.tpRecievingEntryWeekInv.Controls.Add(this.txtREWIDamagedRecToDate);
            this.tpRecievingEntryWeekInv.Controls.Add(this.dgvRecEntryWeeklyInv);
            this.tpRecievingEntryWeekInv.Controls.Add(this.txtREWIQty);
            this.tpRecievingEntryWeekInv.Controls.Add(this.txtREWISubRem);
            this.tpRecievingEntryWeekInv.Controls.Add(this.txtREWISpecRem);
            this.tpRecievingEntryWeekInv.Controls.Add(this.txtREWIQtyRec);
            this.tpRecievingEntryWeekInv.Controls.Add(this.txtREWIQtyShort);
            this.tpRecievingEntryWeekInv.Controls.Add(this.txtREWIDamaged);
            this.tpRecievingEntryWeekInv.Controls.Add(this.txtREWIOverShip);
            this.tpRecievingEntryWeekInv.Controls.Add(this.btnREWIImport);
            this.tpRecievingEntryWeekInv.Controls.Add(this.btnREWIReceiveAll);
            this.tpRecievingEntryWeekInv.Controls.Add(this.btnREWIPicture);
            this.tpRecievingEntryWeekInv.Location = new System.Drawing.Point(4, 22);
            this.tpRecievingEntryWeekInv.Name = "tpRecievingEntryWeekInv";
            this.tpRecievingEntryWeekInv.Padding = new System.Windows.Forms.Padding(3);
            this.tpRecievingEntryWeekInv.Size = new System.Drawing.Size(1192, 674);
            this.tpRecievingEntryWeekInv.TabIndex = 8;
            this.tpRecievingEntryWeekInv.Text = "Receiving Entry - Weekly Invoice    ";
            this.tpRecievingEntryWeekInv.UseVisualStyleBackColor = true;
            // 
            // cmbRecEntryDistributores
            // 
            this.cmbRecEntryDistributores.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRecEntryDistributores.FormattingEnabled = true;
            this.cmbRecEntryDistributores.Location = new System.Drawing.Point(6, 6);
            this.cmbRecEntryDistributores.Name = "cmbRecEntryDistributores";
            this.cmbRecEntryDistributores.Size = new System.Drawing.Size(200, 21);
            this.cmbRecEntryDistributores.TabIndex = 0;
            // 
            // btnREWIUpdate
            // 
            this.btnREWIUpdate.Enabled = false;
            this.btnREWIUpdate.Location = new System.Drawing.Point(212, 4);
            this.btnREWIUpdate.Name = "btnREWIUpdate";
            this.btnREWIUpdate.Size = new System.Drawing.Size(100, 23);
            this.btnREWIUpdate.TabIndex = 1;
            this.btnREWIUpdate.Text = "Update";
            this.btnREWIUpdate.UseVisualStyleBackColor = true;
            // 
            // lblREWISubImage
            // 
            this.lblREWISubImage.Location = new System.Drawing.Point(318, 3);
            this.lblREWISubImage.Name = "lblREWISubImage";
            this.lblREWISubImage.Size = new System.Drawing.Size(24, 24);
            this.lblREWISubImage.TabIndex = 2;
            // 
            // lblREWISOImage
            // 
            this.lblREWISOImage.Location = new System.Drawing.Point(348, 3);
            this.lblREWISOImage.Name = "lblREWISOImage";
            this.lblREWISOImage.Size = new System.Drawing.Size(24, 24);
            this.lblREWISOImage.TabIndex = 3;
            // 
            // lblREWITitle
            // 
            this.lblREWITitle.AutoSize = true;
            this.lblREWITitle.Location = new System.Drawing.Point(378, 9);
            this.lblREWITitle.Name = "lblREWITitle";
            this.lblREWITitle.TabIndex = 4;
            this.lblREWITitle.Click += new System.EventHandler(this.lblREWITitle_Click);
            // 
            // txtREWIRecievedToDate
            // 
            this.txtREWIRecievedToDate.Location = new System.Drawing.Point(1060, 6);
            this.txtREWIRecievedToDate.Name = "txtREWIRecievedToDate";
            this.txtREWIRecievedToDate.ReadOnly = true;
            this.txtREWIRecievedToDate.Size = new System.Drawing.Size(60, 20);
            this.txtREWIRecievedToDate.TabIndex = 5;
            // 
            // txtREWIDamagedRecToDate
            // 
            this.txtREWIDamagedRecToDate.Location = new System.Drawing.Point(1126, 6);
            this.txtREWIDamagedRecToDate.Name = "txtREWIDamagedRecToDate";
            this.txtREWIDamagedRecToDate.ReadOnly = true;
            this.txtREWIDamagedRecToDate.Size = new System.Drawing.Size(60, 20);
            this.txtREWIDamagedRecToDate.TabIndex = 6;
            // 
            // dgvRecEntryWeeklyInv
            // 
            this.dgvRecEntryWeeklyInv.AllowUserToAddRows = false;
            this.dgvRecEntryWeeklyInv.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dgvRecEntryWeeklyInv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRecEntryWeeklyInv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnREWIPONumber,
            this.ColumnREWIItemNo,
            this.ColumnREWIItemDesc,
            this.ColumnREWIQty,
            this.ColumnREWISubRem,
            this.ColumnREWISpecRem,
            this.ColumnREWIQtyRec,
            this.ColumnREWIQtyShort,
            this.ColumnREWIDamaged,
            this.ColumnREWIOverShip,
            this.ColumnREWICost,
            this.ColumnREWIPrice,
            this.ColumnREWIRMSPrice,
            this.ColumnREWIClosed,
            this.ColumnREWIOrderMore});
            this.dgvRecEntryWeeklyInv.Location = new System.Drawing.Point(6, 34);
            this.dgvRecEntryWeeklyInv.Name = "dgvRecEntryWeeklyInv";
            this.dgvRecEntryWeeklyInv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRecEntryWeeklyInv.Size = new System.Drawing.Size(1180, 604);
            this.dgvRecEntryWeeklyInv.TabIndex = 7;
            this.dgvRecEntryWeeklyInv.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRecEntryWeeklyInv_CellContentDoubleClick);
            this.dgvRecEntryWeeklyInv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRecEntryWeeklyInv_CellValueChanged);
            // 
            // ColumnREWIPONumber
            // 
            this.ColumnREWIPONumber.HeaderText = "PO #";
            this.ColumnREWIPONumber.Name = "ColumnREWIPONumber";
            // 
            // ColumnREWIItemNo
            // 
            this.ColumnREWIItemNo.HeaderText = "Item #";
            this.ColumnREWIItemNo.Name = "ColumnREWIItemNo";
            // 
            // ColumnREWIItemDesc
            // 
            this.ColumnREWIItemDesc.HeaderText = "Description";
            this.ColumnREWIItemDesc.Name = "ColumnREWIItemDesc";
            this.ColumnREWIItemDesc.Width = 250;
            // 
            // ColumnREWIQty
            // 
            this.ColumnREWIQty.HeaderText = "Qty";
            this.ColumnREWIQty.Name = "ColumnREWIQty";
            // 
            // ColumnREWISubRem
            // 
            this.ColumnREWISubRem.HeaderText = "Sub Rem";
            this.ColumnREWISubRem.Name = "ColumnREWISubRem";
            // 
            // ColumnREWISpecRem
            // 
            this.ColumnREWISpecRem.HeaderText = "Spec Rem";
            this.ColumnREWISpecRem.Name = "ColumnREWISpecRem";
            // 
            // ColumnREWIQtyRec
            // 
            this.ColumnREWIQtyRec.HeaderText = "Qty Rec";
            this.ColumnREWIQtyRec.Name = "ColumnREWIQtyRec";
            // 
            // ColumnREWIQtyShort
            // 
            this.ColumnREWIQtyShort.HeaderText = "Qty Short";
            this.ColumnREWIQtyShort.Name = "ColumnREWIQtyShort";
            // 
            // ColumnREWIDamaged
            // 
            this.ColumnREWIDamaged.HeaderText = "Damaged";
            this.ColumnREWIDamaged.Name = "ColumnREWIDamaged";
            // 
            // ColumnREWIOverShip
            // 
            this.ColumnREWIOverShip.HeaderText = "Over Ship";
            this.ColumnREWIOverShip.Name = "ColumnREWIOverShip";
            // 
            // ColumnREWICost
            // 
            this.ColumnREWICost.HeaderText = "Cost";
            this.ColumnREWICost.Name = "ColumnREWICost";
            // 
            // ColumnREWIPrice
            // 
            this.ColumnREWIPrice.HeaderText = "Price";
            this.ColumnREWIPrice.Name = "ColumnREWIPrice";
            // 
            // ColumnREWIRMSPrice
            // 
            this.ColumnREWIRMSPrice.HeaderText = "RMS Price";
            this.ColumnREWIRMSPrice.Name = "ColumnREWIRMSPrice";
            // 
            // ColumnREWIClosed
            // 
            this.ColumnREWIClosed.HeaderText = "Closed";
            this.ColumnREWIClosed.Name = "ColumnREWIClosed";
            // 
            // ColumnREWIOrderMore
            // 
            this.ColumnREWIOrderMore.HeaderText = "Order More";
            this.ColumnREWIOrderMore.Name = "ColumnREWIOrderMore";
            // 
            // txtREWIQty
            // 
            this.txtREWIQty.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.txtREWIQty.Location = new System.Drawing.Point(6, 646);
            this.txtREWIQty.Name = "txtREWIQty";
            this.txtREWIQty.ReadOnly = true;
            this.txtREWIQty.Size = new System.Drawing.Size(60, 20);
            this.txtREWIQty.TabIndex = 8;
            // 
            // txtREWISubRem
            // 
            this.txtREWISubRem.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.txtREWISubRem.Location = new System.Drawing.Point(72, 646);
            this.txtREWISubRem.Name = "txtREWISubRem";
            this.txtREWISubRem.ReadOnly = true;
            this.txtREWISubRem.Size = new System.Drawing.Size(60, 20);
            this.txtREWISubRem.TabIndex = 9;
            // 
            // txtREWISpecRem
            // 
            this.txtREWISpecRem.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.txtREWISpecRem.Location = new System.Drawing.Point(138, 646);
            this.txtREWISpecRem.Name = "txtREWISpecRem";
            this.txtREWISpecRem.ReadOnly = true;
            this.txtREWISpecRem.Size = new System.Drawing.Size(60, 20);
            this.txtREWISpecRem.TabIndex = 10;
            // 
            // txtREWIQtyRec
            // 
            this.txtREWIQtyRec.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.txtREWIQtyRec.Location = new System.Drawing.Point(204, 646);
            this.txtREWIQtyRec.Name = "txtREWIQtyRec";
            this.txtREWIQtyRec.ReadOnly = true;
            this.txtREWIQtyRec.Size = new System.Drawing.Size(60, 20);
            this.txtREWIQtyRec.TabIndex = 11;
            // 
            // txtREWIQtyShort
            // 
            this.txtREWIQtyShort.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.txtREWIQtyShort.Location = new System.Drawing.Point(270, 646);
            this.txtREWIQtyShort.Name = "txtREWIQtyShort";
            this.txtREWIQtyShort.ReadOnly = true;
            this.txtREWIQtyShort.Size = new System.Drawing.Size(60, 20);
            this.txtREWIQtyShort.TabIndex = 12;
            // 
            // txtREWIDamaged
            // 
            this.txtREWIDamaged.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.txtREWIDamaged.Location = new System.Drawing.Point(336, 646);
            this.txtREWIDamaged.Name = "txtREWIDamaged";
            this.txtREWIDamaged.ReadOnly = true;
            this.txtREWIDamaged.Size = new System.Drawing.Size(60, 20);
            this.txtREWIDamaged.TabIndex = 13;
            // 
            // txtREWIOverShip
            // 
            this.txtREWIOverShip.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.txtREWIOverShip.Location = new System.Drawing.Point(402, 646);
            this.txtREWIOverShip.Name = "txtREWIOverShip";
            this.txtREWIOverShip.ReadOnly = true;
            this.txtREWIOverShip.Size = new System.Drawing.Size(60, 20);
            this.txtREWIOverShip.TabIndex = 14;
            // 
            // btnREWIImport
            // 
            this.btnREWIImport.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnREWIImport.Location = new System.Drawing.Point(874, 644);
            this.btnREWIImport.Name = "btnREWIImport";
            this.btnREWIImport.Size = new System.Drawing.Size(100, 23);
            this.btnREWIImport.TabIndex = 15;
            this.btnREWIImport.Text = "Import";
            this.btnREWIImport.UseVisualStyleBackColor = true;
            this.btnREWIImport.Click += new System.EventHandler(this.btnREWIReportUpload_Click);
            // 
            // btnREWIReceiveAll
            // 
            this.btnREWIReceiveAll.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnREWIReceiveAll.Location = new System.Drawing.Point(980, 644);
            this.btnREWIReceiveAll.Name = "btnREWIReceiveAll";
            this.btnREWIReceiveAll.Size = new System.Drawing.Size(100, 23);
            this.btnREWIReceiveAll.TabIndex = 16;
            this.btnREWIReceiveAll.Text = "Receive All";
            this.btnREWIReceiveAll.UseVisualStyleBackColor = true;
            this.btnREWIReceiveAll.Click += new System.EventHandler(this.btnRecEntrReceiveOrder_Click);
            // 
            // btnREWIPicture
            // 
            this.btnREWIPicture.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnREWIPicture.Location = new System.Drawing.Point(1086, 644);
            this.btnREWIPicture.Name = "btnREWIPicture";
            this.btnREWIPicture.Size = new System.Drawing.Size(100, 23);
            this.btnREWIPicture.TabIndex = 17;
            this.btnREWIPicture.Text = "Picture";
            this.btnREWIPicture.UseVisualStyleBackColor = true;
            this.btnREWIPicture.Click += new System.EventHandler(this.btnshowDetail_Click);
            // 
            // tpUserDefinedSeriesGroup
            // 
            this.tpUserDefinedSeriesGroup.Controls.Add(this.txtUsrDefSerGrpName);
            this.tpUserDefinedSeriesGroup.Controls.Add(this.btnUsrDefSerGrpAddGroup);
            this.tpUserDefinedSeriesGroup.Controls.Add(this.lblUsrDefSerGrpCount);
            this.tpUserDefinedSeriesGroup.Controls.Add(this.ltvUserDefinedSeriesGroup);
            this.tpUserDefinedSeriesGroup.Controls.Add(this.lblUserDefSeriesInGroup);
            this.tpUserDefinedSeriesGroup.Controls.Add(this.ltvUsrDefSeriesInGroup);
            this.tpUserDefinedSeriesGroup.Controls.Add(this.btnUsrDefSerGrpEdit);
            this.tpUserDefinedSeriesGroup.Location = new System.Drawing.Point(4, 22);
            this.tpUserDefinedSeriesGroup.Name = "tpUserDefinedSeriesGroup";
            this.tpUserDefinedSeriesGroup.Padding = new System.Windows.Forms.Padding(3);
            this.tpUserDefinedSeriesGroup.Size = new System.Drawing.Size(1192, 674);
            this.tpUserDefinedSeriesGroup.TabIndex = 9;
            this.tpUserDefinedSeriesGroup.Text = "User Defined Series Group    ";
            this.tpUserDefinedSeriesGroup.UseVisualStyleBackColor = true;
            // 
            // txtUsrDefSerGrpName
            // 
            this.txtUsrDefSerGrpName.Location = new System.Drawing.Point(6, 6);
            this.txtUsrDefSerGrpName.Name = "txtUsrDefSerGrpName";
            this.txtUsrDefSerGrpName.Size = new System.Drawing.Size(250, 20);
            this.txtUsrDefSerGrpName.TabIndex = 0;
            // 
            // btnUsrDefSerGrpAddGroup
            // 
            this.btnUsrDefSerGrpAddGroup.Location = new System.Drawing.Point(262, 4);
            this.btnUsrDefSerGrpAddGroup.Name = "btnUsrDefSerGrpAddGroup";
            this.btnUsrDefSerGrpAddGroup.Size = new System.Drawing.Size(120, 23);
            this.btnUsrDefSerGrpAddGroup.TabIndex = 1;
            this.btnUsrDefSerGrpAddGroup.Text = "Add New Group";
            this.btnUsrDefSerGrpAddGroup.UseVisualStyleBackColor = true;
            this.btnUsrDefSerGrpAddGroup.Click += new System.EventHandler(this.btnUsrDefSerGrpAddGroup_Click);
            // 
            // btnUsrDefSerGrpEdit
            // 
            this.btnUsrDefSerGrpEdit.Location = new System.Drawing.Point(1066, 4);
            this.btnUsrDefSerGrpEdit.Name = "btnUsrDefSerGrpEdit";
            this.btnUsrDefSerGrpEdit.Size = new System.Drawing.Size(120, 23);
            this.btnUsrDefSerGrpEdit.TabIndex = 6;
            this.btnUsrDefSerGrpEdit.Text = "Edit Group";
            this.btnUsrDefSerGrpEdit.UseVisualStyleBackColor = true;
            this.btnUsrDefSerGrpEdit.Click += new System.EventHandler(this.btnUsrDefSerGrpSubscription_Click);
            // 
            // lblUsrDefSerGrpCount
            // 
            this.lblUsrDefSerGrpCount.AutoSize = true;
            this.lblUsrDefSerGrpCount.Location = new System.Drawing.Point(388, 9);
            this.lblUsrDefSerGrpCount.Name = "lblUsrDefSerGrpCount";
            this.lblUsrDefSerGrpCount.TabIndex = 2;
            // 
            // ltvUserDefinedSeriesGroup
            // 
            this.ltvUserDefinedSeriesGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.ltvUserDefinedSeriesGroup.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.UDSGCode,
            this.UDSGDesc});
            this.ltvUserDefinedSeriesGroup.FullRowSelect = true;
            this.ltvUserDefinedSeriesGroup.HideSelection = false;
            this.ltvUserDefinedSeriesGroup.Location = new System.Drawing.Point(6, 34);
            this.ltvUserDefinedSeriesGroup.MultiSelect = false;
            this.ltvUserDefinedSeriesGroup.Name = "ltvUserDefinedSeriesGroup";
            this.ltvUserDefinedSeriesGroup.Size = new System.Drawing.Size(500, 634);
            this.ltvUserDefinedSeriesGroup.TabIndex = 3;
            this.ltvUserDefinedSeriesGroup.UseCompatibleStateImageBehavior = false;
            this.ltvUserDefinedSeriesGroup.View = System.Windows.Forms.View.Details;
            this.ltvUserDefinedSeriesGroup.SelectedIndexChanged += new System.EventHandler(this.ltvUserDefinedSeriesGroup_SelectedIndexChanged);
            // 
            // UDSGCode
            // 
            this.UDSGCode.Text = "Code";
            // 
            // UDSGDesc
            // 
            this.UDSGDesc.Text = "Description";
            this.UDSGDesc.Width = 350;
            // 
            // lblUserDefSeriesInGroup
            // 
            this.lblUserDefSeriesInGroup.AutoSize = true;
            this.lblUserDefSeriesInGroup.Location = new System.Drawing.Point(512, 34);
            this.lblUserDefSeriesInGroup.Name = "lblUserDefSeriesInGroup";
            this.lblUserDefSeriesInGroup.TabIndex = 4;
            this.lblUserDefSeriesInGroup.Text = "Series in Group";
            this.lblUserDefSeriesInGroup.Visible = false;
            // 
            // ltvUsrDefSeriesInGroup
            // 
            this.ltvUsrDefSeriesInGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.ltvUsrDefSeriesInGroup.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chSeriesInGroupDesc,
            this.chSeriesInGroupSeriesCode});
            this.ltvUsrDefSeriesInGroup.FullRowSelect = true;
            this.ltvUsrDefSeriesInGroup.HideSelection = false;
            this.ltvUsrDefSeriesInGroup.Location = new System.Drawing.Point(512, 54);
            this.ltvUsrDefSeriesInGroup.MultiSelect = false;
            this.ltvUsrDefSeriesInGroup.Name = "ltvUsrDefSeriesInGroup";
            this.ltvUsrDefSeriesInGroup.Size = new System.Drawing.Size(674, 614);
            this.ltvUsrDefSeriesInGroup.TabIndex = 5;
            this.ltvUsrDefSeriesInGroup.UseCompatibleStateImageBehavior = false;
            this.ltvUsrDefSeriesInGroup.View = System.Windows.Forms.View.Details;
            this.ltvUsrDefSeriesInGroup.Visible = false;
            // 
            // chSeriesInGroupDesc
            // 
            this.chSeriesInGroupDesc.Text = "Description";
            this.chSeriesInGroupDesc.Width = 350;
            // 
            // chSeriesInGroupSeriesCode
            // 
            this.chSeriesInGroupSeriesCode.Text = "Series Code";
            // 
            // tpReconcileInvoice
            // 
            this.tpReconcileInvoice.Controls.Add(this.cmbRecInvDistributores);
            this.tpReconcileInvoice.Controls.Add(this.btnRecoInvSave);
            this.tpReconcileInvoice.Controls.Add(this.dgvReconcileInvoice);
            this.tpReconcileInvoice.Controls.Add(this.btnReconcileInvoiceImport);
            this.tpReconcileInvoice.Controls.Add(this.btnRecoInvCheckAll);
            this.tpReconcileInvoice.Controls.Add(this.btnRecoInvUnCheckAll);
            this.tpReconcileInvoice.Controls.Add(this.btnReconcileInvoicePicture);
            this.tpReconcileInvoice.Controls.Add(this.btnRecoInvCommit);
            this.tpReconcileInvoice.Location = new System.Drawing.Point(4, 22);
            this.tpReconcileInvoice.Name = "tpReconcileInvoice";
            this.tpReconcileInvoice.Padding = new System.Windows.Forms.Padding(3);
            this.tpReconcileInvoice.Size = new System.Drawing.Size(1192, 674);
            this.tpReconcileInvoice.TabIndex = 10;
            this.tpReconcileInvoice.Text = "Reconcile Invoice    ";
            this.tpReconcileInvoice.UseVisualStyleBackColor = true;
            // 
            // cmbRecInvDistributores
            // 
            this.cmbRecInvDistributores.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRecInvDistributores.FormattingEnabled = true;
            this.cmbRecInvDistributores.Location = new System.Drawing.Point(6, 6);
            this.cmbRecInvDistributores.Name = "cmbRecInvDistributores";
            this.cmbRecInvDistributores.Size = new System.Drawing.Size(200, 21);
            this.cmbRecInvDistributores.TabIndex = 0;
            // 
            // btnRecoInvSave
            // 
            this.btnRecoInvSave.Location = new System.Drawing.Point(212, 4);
            this.btnRecoInvSave.Name = "btnRecoInvSave";
            this.btnRecoInvSave.Size = new System.Drawing.Size(100, 23);
            this.btnRecoInvSave.TabIndex = 1;
            this.btnRecoInvSave.Text = "Save";
            this.btnRecoInvSave.UseVisualStyleBackColor = true;
            this.btnRecoInvSave.Click += new System.EventHandler(this.btnRecInvSave_Click);
            // 
            // btnReconcileInvoiceImport
            // 
            this.btnReconcileInvoiceImport.Location = new System.Drawing.Point(318, 4);
            this.btnReconcileInvoiceImport.Name = "btnReconcileInvoiceImport";
            this.btnReconcileInvoiceImport.Size = new System.Drawing.Size(100, 23);
            this.btnReconcileInvoiceImport.TabIndex = 3;
            this.btnReconcileInvoiceImport.Text = "Import";
            this.btnReconcileInvoiceImport.UseVisualStyleBackColor = true;
            this.btnReconcileInvoiceImport.Click += new System.EventHandler(this.btnSelectReconcileInvoice_Click);
            // 
            // btnRecoInvCheckAll
            // 
            this.btnRecoInvCheckAll.Location = new System.Drawing.Point(424, 4);
            this.btnRecoInvCheckAll.Name = "btnRecoInvCheckAll";
            this.btnRecoInvCheckAll.Size = new System.Drawing.Size(100, 23);
            this.btnRecoInvCheckAll.TabIndex = 4;
            this.btnRecoInvCheckAll.Text = "Check All";
            this.btnRecoInvCheckAll.UseVisualStyleBackColor = true;
            this.btnRecoInvCheckAll.Click += new System.EventHandler(this.btnRecInvSelectAll_Click);
            // 
            // btnRecoInvUnCheckAll
            // 
            this.btnRecoInvUnCheckAll.Location = new System.Drawing.Point(530, 4);
            this.btnRecoInvUnCheckAll.Name = "btnRecoInvUnCheckAll";
            this.btnRecoInvUnCheckAll.Size = new System.Drawing.Size(100, 23);
            this.btnRecoInvUnCheckAll.TabIndex = 5;
            this.btnRecoInvUnCheckAll.Text = "Uncheck All";
            this.btnRecoInvUnCheckAll.UseVisualStyleBackColor = true;
            this.btnRecoInvUnCheckAll.Click += new System.EventHandler(this.btnRecInvUnselectAll_Click);
            // 
            // btnReconcileInvoicePicture
            // 
            this.btnReconcileInvoicePicture.Location = new System.Drawing.Point(636, 4);
            this.btnReconcileInvoicePicture.Name = "btnReconcileInvoicePicture";
            this.btnReconcileInvoicePicture.Size = new System.Drawing.Size(100, 23);
            this.btnReconcileInvoicePicture.TabIndex = 6;
            this.btnReconcileInvoicePicture.Text = "Picture";
            this.btnReconcileInvoicePicture.UseVisualStyleBackColor = true;
            this.btnReconcileInvoicePicture.Click += new System.EventHandler(this.btnComicDetails_Click);
            // 
            // btnRecoInvCommit
            // 
            this.btnRecoInvCommit.Location = new System.Drawing.Point(742, 4);
            this.btnRecoInvCommit.Name = "btnRecoInvCommit";
            this.btnRecoInvCommit.Size = new System.Drawing.Size(100, 23);
            this.btnRecoInvCommit.TabIndex = 7;
            this.btnRecoInvCommit.Text = "Commit";
            this.btnRecoInvCommit.UseVisualStyleBackColor = true;
            this.btnRecoInvCommit.Click += new System.EventHandler(this.btnRecInvReceive_Click);
            // 
            // dgvReconcileInvoice
            // 
            this.dgvReconcileInvoice.AllowUserToAddRows = false;
            this.dgvReconcileInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dgvReconcileInvoice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReconcileInvoice.Location = new System.Drawing.Point(6, 34);
            this.dgvReconcileInvoice.Name = "dgvReconcileInvoice";
            this.dgvReconcileInvoice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReconcileInvoice.Size = new System.Drawing.Size(1180, 634);
            this.dgvReconcileInvoice.TabIndex = 2;
            this.dgvReconcileInvoice.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReconcileInvoice_CellValueChanged);
            this.dgvReconcileInvoice.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgvReconcileInvoice_UserDeletingRow);
            // 
            // tpPullReports
            // 
            this.tpPullReports.Location = new System.Drawing.Point(4, 22);
            this.tpPullReports.Name = "tpPullReports";
            this.tpPullReports.Padding = new System.Windows.Forms.Padding(3);
            this.tpPullReports.Size = new System.Drawing.Size(1192, 674);
            this.tpPullReports.TabIndex = 11;
            this.tpPullReports.Text = "Pull Reports    ";
            this.tpPullReports.UseVisualStyleBackColor = true;
            // 
            // MSSprintDocument
            // 
            this.MSSprintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.MSBSPrintDocument_PrintPage);
            // 
            // MSSprintPreviewDialog
            // 
            this.MSSprintPreviewDialog.Document = this.MSSprintDocument;
            this.MSSprintPreviewDialog.Name = "MSSprintPreviewDialog";
            // 
            // frmPopupComic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 700);
            this.Controls.Add(this.tabComic);
            this.Name = "frmPopupComic";
            this.Text = "Comic Module";
            ((System.ComponentModel.ISupportInitialize)(this.dgvReconcileInvoice)).EndInit();
            this.tpReconcileInvoice.ResumeLayout(false);
            this.tpUserDefinedSeriesGroup.ResumeLayout(false);
            this.tpUserDefinedSeriesGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecEntryWeeklyInv)).EndInit();
            this.tpRecievingEntryWeekInv.ResumeLayout(false);
            this.tpRecievingEntryWeekInv.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewIO)).EndInit();
            this.tpInitialOrder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFOC)).EndInit();
            this.tpFinalOrderCutOff.ResumeLayout(false);
            this.tpFinalOrderCutOff.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.tpCycleSheet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMSBSSubscribeCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMSBSAvailableCustomer)).EndInit();
            this.tpMaintainSubsBySeries.ResumeLayout(false);
            this.tpMaintainSubsBySeries.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAR)).EndInit();
            this.tpAuthorizedReturns.ResumeLayout(false);
            this.tpAuthorizedReturns.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSM)).EndInit();
            this.tpSeriesMaintenance.ResumeLayout(false);
            this.tpSeriesMaintenance.PerformLayout();
            this.tpSubscriptions.ResumeLayout(false);
            this.tpSubscriptions.PerformLayout();
            this.tpTransferIn.ResumeLayout(false);
            this.tabComic.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}

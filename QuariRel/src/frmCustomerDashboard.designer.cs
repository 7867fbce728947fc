namespace QuariRel
{
  partial class frmCustomerDashboard
  {
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomerDashboard));
            this.pnlCustInfo = new System.Windows.Forms.Panel();
            this.txtAR = new System.Windows.Forms.TextBox();
            this.lblCustInfo = new System.Windows.Forms.Label();
            this.lblAccNumber = new System.Windows.Forms.Label();
            this.lblAR = new System.Windows.Forms.Label();
            this.chkStdVarAll = new System.Windows.Forms.CheckBox();
            this.lblStdVarAll = new System.Windows.Forms.Label();
            this.txtPhoneNumber = new System.Windows.Forms.TextBox();
            this.chkSubEmails = new System.Windows.Forms.CheckBox();
            this.lnlSubEmails = new System.Windows.Forms.Label();
            this.pnlEmailType = new System.Windows.Forms.Panel();
            this.rdbEmailTypeHtml = new System.Windows.Forms.RadioButton();
            this.rdbEmailTypePlanText = new System.Windows.Forms.RadioButton();
            this.pnlContactMethod = new System.Windows.Forms.Panel();
            this.rdbContactMethodEmail = new System.Windows.Forms.RadioButton();
            this.rdbContactMethodPhone = new System.Windows.Forms.RadioButton();
            this.chkSubscriptionAddOns = new System.Windows.Forms.CheckBox();
            this.lblSubscriptionAddOns = new System.Windows.Forms.Label();
            this.chkBulkEmails = new System.Windows.Forms.CheckBox();
            this.lblBulkEmails = new System.Windows.Forms.Label();
            this.chkCardVarAll = new System.Windows.Forms.CheckBox();
            this.lblCardValAll = new System.Windows.Forms.Label();
            this.chkSubPostIssue = new System.Windows.Forms.CheckBox();
            this.lblSubPostIssue = new System.Windows.Forms.Label();
            this.chkSuspended = new System.Windows.Forms.CheckBox();
            this.lblSuspended = new System.Windows.Forms.Label();
            this.chkBag = new System.Windows.Forms.CheckBox();
            this.lblEmailType = new System.Windows.Forms.Label();
            this.lblContactMethod = new System.Windows.Forms.Label();
            this.lblBagBoard = new System.Windows.Forms.Label();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.lblNotes = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblPhoneNumber = new System.Windows.Forms.Label();
            this.lblLastNameValue = new System.Windows.Forms.Label();
            this.lblLastName = new System.Windows.Forms.Label();
            this.lblFirstNameValue = new System.Windows.Forms.Label();
            this.lblFirstName = new System.Windows.Forms.Label();
            this.lblAccountNumberValue = new System.Windows.Forms.Label();
            this.lblAccountNumber = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridViewSubPostrings = new System.Windows.Forms.DataGridView();
            this.ColumnSubPostId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSubPostVoid = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnTransactionNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSubPostAdjustorder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSubPostQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSubPostItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSubPostDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel7 = new System.Windows.Forms.Panel();
            this.lblSubscriptionPostings = new System.Windows.Forms.Label();
            this.chkSubPostInBox = new System.Windows.Forms.CheckBox();
            this.btnSubPostPrint = new System.Windows.Forms.Button();
            this.chkSubPostOnOrder = new System.Windows.Forms.CheckBox();
            this.chkSubPostSold = new System.Windows.Forms.CheckBox();
            this.chkSubPostAll = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dataGridViewSpecialOrdPosting = new System.Windows.Forms.DataGridView();
            this.ColumnSplOrdPostId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSplOrdPostVoid = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnSplOrdTransactionNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSplOrdPostAdjOrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSplOrdPostQTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSplOrdPostItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSplOrdPostDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblSpeclOrderPosting = new System.Windows.Forms.Label();
            this.btnSpecOrdPostPrint = new System.Windows.Forms.Button();
            this.chkSpclOrdPostAll = new System.Windows.Forms.CheckBox();
            this.chkSpclOrdPostSold = new System.Windows.Forms.CheckBox();
            this.chkSpclOrdPostOnOrder = new System.Windows.Forms.CheckBox();
            this.chkSpclOrdPostInBox = new System.Windows.Forms.CheckBox();
            this.grpSubscriptions = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblTtlMiniSeriesValue = new System.Windows.Forms.Label();
            this.lblInactiveSeries = new System.Windows.Forms.Label();
            this.lblTtlMiniSeries = new System.Windows.Forms.Label();
            this.lblTtlOngSeries = new System.Windows.Forms.Label();
            this.lblTtlOngSeriesValue = new System.Windows.Forms.Label();
            this.dataGridViewSubscriptions = new System.Windows.Forms.DataGridView();
            this.SubscriptionId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubColumnDelete = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SubColumnSeriesCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubColumnDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubColumnQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubColumnMainCvr = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SubColumnStdVar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SubColumnCardVar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SubColumnEditVar = new System.Windows.Forms.DataGridViewImageColumn();
            this.SubColumnStartIssue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubColumnEndIssue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubColumnPostSubIssues = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SubColumnDateCreated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlCustomerDashbaord = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.GroupRightButton = new System.Windows.Forms.GroupBox();
            this.btnSpecialOrders = new System.Windows.Forms.Button();
            this.btnSendInvoice = new System.Windows.Forms.Button();
            this.btnPostSpcOrders = new System.Windows.Forms.Button();
            this.btnImport = new CustomControls.CustomButton();
            this.btnBatchSubEntry = new System.Windows.Forms.Button();
            this.btnFindCustomer = new System.Windows.Forms.Button();
            this.btnSyncData = new System.Windows.Forms.Button();
            this.btnAddSeries = new System.Windows.Forms.Button();
            this.btnDeleteSeries = new System.Windows.Forms.Button();
            this.cbCustomerList = new System.Windows.Forms.ComboBox();
            this.btnDeleteAllSeries = new System.Windows.Forms.Button();
            this.btnPrintSubList = new System.Windows.Forms.Button();
            this.btnVarientManagement = new System.Windows.Forms.Button();
            this.btnEmailSubList = new System.Windows.Forms.Button();
            this.btnSelectAllSubs = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnDeselectAllSubs = new System.Windows.Forms.Button();
            this.btnSelectAllSOs = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDeselectAllSOs = new System.Windows.Forms.Button();
            this.btnVoidSOs = new System.Windows.Forms.Button();
            this.btnVoidSubs = new System.Windows.Forms.Button();
            this.CustomerDashboardPrintDocument = new System.Drawing.Printing.PrintDocument();
            this.CustomerDashboardPrintPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.pnlCustInfo.SuspendLayout();
            this.pnlEmailType.SuspendLayout();
            this.pnlContactMethod.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSubPostrings)).BeginInit();
            this.panel7.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSpecialOrdPosting)).BeginInit();
            this.panel6.SuspendLayout();
            this.grpSubscriptions.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSubscriptions)).BeginInit();
            this.pnlCustomerDashbaord.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.GroupRightButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCustInfo
            // 
            this.pnlCustInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCustInfo.Controls.Add(this.txtAR);
            this.pnlCustInfo.Controls.Add(this.lblCustInfo);
            this.pnlCustInfo.Controls.Add(this.lblAccNumber);
            this.pnlCustInfo.Controls.Add(this.lblAR);
            this.pnlCustInfo.Controls.Add(this.chkStdVarAll);
            this.pnlCustInfo.Controls.Add(this.lblStdVarAll);
            this.pnlCustInfo.Controls.Add(this.txtPhoneNumber);
            this.pnlCustInfo.Controls.Add(this.chkSubEmails);
            this.pnlCustInfo.Controls.Add(this.lnlSubEmails);
            this.pnlCustInfo.Controls.Add(this.pnlEmailType);
            this.pnlCustInfo.Controls.Add(this.pnlContactMethod);
            this.pnlCustInfo.Controls.Add(this.chkSubscriptionAddOns);
            this.pnlCustInfo.Controls.Add(this.lblSubscriptionAddOns);
            this.pnlCustInfo.Controls.Add(this.chkBulkEmails);
            this.pnlCustInfo.Controls.Add(this.lblBulkEmails);
            this.pnlCustInfo.Controls.Add(this.chkCardVarAll);
            this.pnlCustInfo.Controls.Add(this.lblCardValAll);
            this.pnlCustInfo.Controls.Add(this.chkSubPostIssue);
            this.pnlCustInfo.Controls.Add(this.lblSubPostIssue);
            this.pnlCustInfo.Controls.Add(this.chkSuspended);
            this.pnlCustInfo.Controls.Add(this.lblSuspended);
            this.pnlCustInfo.Controls.Add(this.chkBag);
            this.pnlCustInfo.Controls.Add(this.lblEmailType);
            this.pnlCustInfo.Controls.Add(this.lblContactMethod);
            this.pnlCustInfo.Controls.Add(this.lblBagBoard);
            this.pnlCustInfo.Controls.Add(this.txtNotes);
            this.pnlCustInfo.Controls.Add(this.lblNotes);
            this.pnlCustInfo.Controls.Add(this.txtEmail);
            this.pnlCustInfo.Controls.Add(this.lblEmail);
            this.pnlCustInfo.Controls.Add(this.lblPhoneNumber);
            this.pnlCustInfo.Controls.Add(this.lblLastNameValue);
            this.pnlCustInfo.Controls.Add(this.lblLastName);
            this.pnlCustInfo.Controls.Add(this.lblFirstNameValue);
            this.pnlCustInfo.Controls.Add(this.lblFirstName);
            this.pnlCustInfo.Controls.Add(this.lblAccountNumberValue);
            this.pnlCustInfo.Controls.Add(this.lblAccountNumber);
            this.pnlCustInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCustInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlCustInfo.Name = "pnlCustInfo";
            this.pnlCustInfo.Size = new System.Drawing.Size(1377, 173);
            this.pnlCustInfo.TabIndex = 0;
            // 
            // txtAR
            // 
            this.txtAR.AllowDrop = true;
            this.txtAR.Location = new System.Drawing.Point(1178, 29);
            this.txtAR.Name = "txtAR";
            this.txtAR.ReadOnly = true;
            this.txtAR.Size = new System.Drawing.Size(89, 20);
            this.txtAR.TabIndex = 0;
            this.txtAR.TabStop = false;
            this.txtAR.Text = "0.00";
            this.txtAR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCustInfo
            // 
            this.lblCustInfo.AutoSize = true;
            this.lblCustInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustInfo.Location = new System.Drawing.Point(3, 7);
            this.lblCustInfo.Name = "lblCustInfo";
            this.lblCustInfo.Size = new System.Drawing.Size(145, 13);
            this.lblCustInfo.TabIndex = 1;
            this.lblCustInfo.Text = "+ Customer Information -";
            // 
            // lblAccNumber
            // 
            this.lblAccNumber.Location = new System.Drawing.Point(155, 6);
            this.lblAccNumber.Name = "lblAccNumber";
            this.lblAccNumber.Size = new System.Drawing.Size(184, 15);
            this.lblAccNumber.TabIndex = 55;
            // 
            // lblAR
            // 
            this.lblAR.AutoSize = true;
            this.lblAR.Location = new System.Drawing.Point(1068, 32);
            this.lblAR.Name = "lblAR";
            this.lblAR.Size = new System.Drawing.Size(104, 13);
            this.lblAR.TabIndex = 47;
            this.lblAR.Text = "Current AR Balance:";
            // 
            // chkStdVarAll
            // 
            this.chkStdVarAll.AutoSize = true;
            this.chkStdVarAll.Location = new System.Drawing.Point(1037, 32);
            this.chkStdVarAll.Name = "chkStdVarAll";
            this.chkStdVarAll.Size = new System.Drawing.Size(15, 14);
            this.chkStdVarAll.TabIndex = 46;
            this.chkStdVarAll.UseVisualStyleBackColor = true;
            // 
            // lblStdVarAll
            // 
            this.lblStdVarAll.AutoSize = true;
            this.lblStdVarAll.Location = new System.Drawing.Point(876, 32);
            this.lblStdVarAll.Name = "lblStdVarAll";
            this.lblStdVarAll.Size = new System.Drawing.Size(65, 13);
            this.lblStdVarAll.TabIndex = 45;
            this.lblStdVarAll.Text = "Std Var - All:";
            // 
            // txtPhoneNumber
            // 
            this.txtPhoneNumber.Location = new System.Drawing.Point(120, 89);
            this.txtPhoneNumber.Name = "txtPhoneNumber";
            this.txtPhoneNumber.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtPhoneNumber.Size = new System.Drawing.Size(336, 20);
            this.txtPhoneNumber.TabIndex = 44;
            // 
            // chkSubEmails
            // 
            this.chkSubEmails.AutoSize = true;
            this.chkSubEmails.Location = new System.Drawing.Point(664, 54);
            this.chkSubEmails.Name = "chkSubEmails";
            this.chkSubEmails.Size = new System.Drawing.Size(15, 14);
            this.chkSubEmails.TabIndex = 43;
            this.chkSubEmails.UseVisualStyleBackColor = true;
            // 
            // lnlSubEmails
            // 
            this.lnlSubEmails.AutoSize = true;
            this.lnlSubEmails.Location = new System.Drawing.Point(517, 54);
            this.lnlSubEmails.Name = "lnlSubEmails";
            this.lnlSubEmails.Size = new System.Drawing.Size(62, 13);
            this.lnlSubEmails.TabIndex = 42;
            this.lnlSubEmails.Text = "Sub Emails:";
            // 
            // pnlEmailType
            // 
            this.pnlEmailType.BackColor = System.Drawing.Color.Transparent;
            this.pnlEmailType.Controls.Add(this.rdbEmailTypeHtml);
            this.pnlEmailType.Controls.Add(this.rdbEmailTypePlanText);
            this.pnlEmailType.Location = new System.Drawing.Point(662, 117);
            this.pnlEmailType.Name = "pnlEmailType";
            this.pnlEmailType.Size = new System.Drawing.Size(151, 20);
            this.pnlEmailType.TabIndex = 41;
            // 
            // rdbEmailTypeHtml
            // 
            this.rdbEmailTypeHtml.AutoSize = true;
            this.rdbEmailTypeHtml.Checked = true;
            this.rdbEmailTypeHtml.Location = new System.Drawing.Point(2, 0);
            this.rdbEmailTypeHtml.Name = "rdbEmailTypeHtml";
            this.rdbEmailTypeHtml.Size = new System.Drawing.Size(50, 17);
            this.rdbEmailTypeHtml.TabIndex = 24;
            this.rdbEmailTypeHtml.TabStop = true;
            this.rdbEmailTypeHtml.Text = "Email";
            this.rdbEmailTypeHtml.UseVisualStyleBackColor = true;
            // 
            // rdbEmailTypePlanText
            // 
            this.rdbEmailTypePlanText.AutoSize = true;
            this.rdbEmailTypePlanText.Location = new System.Drawing.Point(75, 0);
            this.rdbEmailTypePlanText.Name = "rdbEmailTypePlanText";
            this.rdbEmailTypePlanText.Size = new System.Drawing.Size(72, 17);
            this.rdbEmailTypePlanText.TabIndex = 25;
            this.rdbEmailTypePlanText.Text = "Plain Text";
            this.rdbEmailTypePlanText.UseVisualStyleBackColor = true;
            // 
            // pnlContactMethod
            // 
            this.pnlContactMethod.BackColor = System.Drawing.Color.Transparent;
            this.pnlContactMethod.Controls.Add(this.rdbContactMethodEmail);
            this.pnlContactMethod.Controls.Add(this.rdbContactMethodPhone);
            this.pnlContactMethod.Location = new System.Drawing.Point(663, 92);
            this.pnlContactMethod.Name = "pnlContactMethod";
            this.pnlContactMethod.Size = new System.Drawing.Size(151, 20);
            this.pnlContactMethod.TabIndex = 40;
            // 
            // rdbContactMethodEmail
            // 
            this.rdbContactMethodEmail.AutoSize = true;
            this.rdbContactMethodEmail.Location = new System.Drawing.Point(0, 0);
            this.rdbContactMethodEmail.Name = "rdbContactMethodEmail";
            this.rdbContactMethodEmail.Size = new System.Drawing.Size(50, 17);
            this.rdbContactMethodEmail.TabIndex = 22;
            this.rdbContactMethodEmail.Text = "Email";
            this.rdbContactMethodEmail.UseVisualStyleBackColor = true;
            // 
            // rdbContactMethodPhone
            // 
            this.rdbContactMethodPhone.AutoSize = true;
            this.rdbContactMethodPhone.Checked = true;
            this.rdbContactMethodPhone.Location = new System.Drawing.Point(73, 0);
            this.rdbContactMethodPhone.Name = "rdbContactMethodPhone";
            this.rdbContactMethodPhone.Size = new System.Drawing.Size(56, 17);
            this.rdbContactMethodPhone.TabIndex = 23;
            this.rdbContactMethodPhone.TabStop = true;
            this.rdbContactMethodPhone.Text = "Phone";
            this.rdbContactMethodPhone.UseVisualStyleBackColor = true;
            // 
            // chkSubscriptionAddOns
            // 
            this.chkSubscriptionAddOns.AutoSize = true;
            this.chkSubscriptionAddOns.Location = new System.Drawing.Point(1037, 122);
            this.chkSubscriptionAddOns.Name = "chkSubscriptionAddOns";
            this.chkSubscriptionAddOns.Size = new System.Drawing.Size(15, 14);
            this.chkSubscriptionAddOns.TabIndex = 35;
            this.chkSubscriptionAddOns.UseVisualStyleBackColor = true;
            // 
            // lblSubscriptionAddOns
            // 
            this.lblSubscriptionAddOns.AutoSize = true;
            this.lblSubscriptionAddOns.Location = new System.Drawing.Point(876, 122);
            this.lblSubscriptionAddOns.Name = "lblSubscriptionAddOns";
            this.lblSubscriptionAddOns.Size = new System.Drawing.Size(112, 13);
            this.lblSubscriptionAddOns.TabIndex = 34;
            this.lblSubscriptionAddOns.Text = "Subscription Add-Ons:";
            // 
            // chkBulkEmails
            // 
            this.chkBulkEmails.AutoSize = true;
            this.chkBulkEmails.Location = new System.Drawing.Point(664, 75);
            this.chkBulkEmails.Name = "chkBulkEmails";
            this.chkBulkEmails.Size = new System.Drawing.Size(15, 14);
            this.chkBulkEmails.TabIndex = 33;
            this.chkBulkEmails.UseVisualStyleBackColor = true;
            // 
            // lblBulkEmails
            // 
            this.lblBulkEmails.AutoSize = true;
            this.lblBulkEmails.Location = new System.Drawing.Point(517, 75);
            this.lblBulkEmails.Name = "lblBulkEmails";
            this.lblBulkEmails.Size = new System.Drawing.Size(64, 13);
            this.lblBulkEmails.TabIndex = 32;
            this.lblBulkEmails.Text = "Bulk Emails:";
            // 
            // chkCardVarAll
            // 
            this.chkCardVarAll.AutoSize = true;
            this.chkCardVarAll.Location = new System.Drawing.Point(1037, 55);
            this.chkCardVarAll.Name = "chkCardVarAll";
            this.chkCardVarAll.Size = new System.Drawing.Size(15, 14);
            this.chkCardVarAll.TabIndex = 31;
            this.chkCardVarAll.UseVisualStyleBackColor = true;
            // 
            // lblCardValAll
            // 
            this.lblCardValAll.AutoSize = true;
            this.lblCardValAll.Location = new System.Drawing.Point(876, 55);
            this.lblCardValAll.Name = "lblCardValAll";
            this.lblCardValAll.Size = new System.Drawing.Size(71, 13);
            this.lblCardValAll.TabIndex = 30;
            this.lblCardValAll.Text = "Card Var - All:";
            // 
            // chkSubPostIssue
            // 
            this.chkSubPostIssue.AutoSize = true;
            this.chkSubPostIssue.Location = new System.Drawing.Point(1037, 100);
            this.chkSubPostIssue.Name = "chkSubPostIssue";
            this.chkSubPostIssue.Size = new System.Drawing.Size(15, 14);
            this.chkSubPostIssue.TabIndex = 29;
            this.chkSubPostIssue.UseVisualStyleBackColor = true;
            // 
            // lblSubPostIssue
            // 
            this.lblSubPostIssue.AutoSize = true;
            this.lblSubPostIssue.Location = new System.Drawing.Point(876, 100);
            this.lblSubPostIssue.Name = "lblSubPostIssue";
            this.lblSubPostIssue.Size = new System.Drawing.Size(81, 13);
            this.lblSubPostIssue.TabIndex = 28;
            this.lblSubPostIssue.Text = "Post Sub Issue:";
            // 
            // chkSuspended
            // 
            this.chkSuspended.AutoSize = true;
            this.chkSuspended.Location = new System.Drawing.Point(1037, 75);
            this.chkSuspended.Name = "chkSuspended";
            this.chkSuspended.Size = new System.Drawing.Size(15, 14);
            this.chkSuspended.TabIndex = 27;
            this.chkSuspended.UseVisualStyleBackColor = true;
            // 
            // lblSuspended
            // 
            this.lblSuspended.AutoSize = true;
            this.lblSuspended.Location = new System.Drawing.Point(876, 75);
            this.lblSuspended.Name = "lblSuspended";
            this.lblSuspended.Size = new System.Drawing.Size(64, 13);
            this.lblSuspended.TabIndex = 26;
            this.lblSuspended.Text = "Suspended:";
            // 
            // chkBag
            // 
            this.chkBag.AutoSize = true;
            this.chkBag.Location = new System.Drawing.Point(664, 32);
            this.chkBag.Name = "chkBag";
            this.chkBag.Size = new System.Drawing.Size(15, 14);
            this.chkBag.TabIndex = 17;
            this.chkBag.UseVisualStyleBackColor = true;
            // 
            // lblEmailType
            // 
            this.lblEmailType.AutoSize = true;
            this.lblEmailType.Location = new System.Drawing.Point(517, 119);
            this.lblEmailType.Name = "lblEmailType";
            this.lblEmailType.Size = new System.Drawing.Size(62, 13);
            this.lblEmailType.TabIndex = 16;
            this.lblEmailType.Text = "Email Type:";
            // 
            // lblContactMethod
            // 
            this.lblContactMethod.AutoSize = true;
            this.lblContactMethod.Location = new System.Drawing.Point(517, 96);
            this.lblContactMethod.Name = "lblContactMethod";
            this.lblContactMethod.Size = new System.Drawing.Size(86, 13);
            this.lblContactMethod.TabIndex = 15;
            this.lblContactMethod.Text = "Contact Method:";
            // 
            // lblBagBoard
            // 
            this.lblBagBoard.AutoSize = true;
            this.lblBagBoard.Location = new System.Drawing.Point(517, 32);
            this.lblBagBoard.Name = "lblBagBoard";
            this.lblBagBoard.Size = new System.Drawing.Size(62, 13);
            this.lblBagBoard.TabIndex = 12;
            this.lblBagBoard.Text = "Bag/Board:";
            // 
            // txtNotes
            // 
            this.txtNotes.Location = new System.Drawing.Point(120, 143);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtNotes.Size = new System.Drawing.Size(1147, 20);
            this.txtNotes.TabIndex = 11;
            // 
            // lblNotes
            // 
            this.lblNotes.AutoSize = true;
            this.lblNotes.Location = new System.Drawing.Point(11, 142);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(38, 13);
            this.lblNotes.TabIndex = 10;
            this.lblNotes.Text = "Notes:";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(120, 117);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtEmail.Size = new System.Drawing.Size(336, 20);
            this.txtEmail.TabIndex = 9;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(11, 116);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(76, 13);
            this.lblEmail.TabIndex = 8;
            this.lblEmail.Text = "Email Address:";
            // 
            // lblPhoneNumber
            // 
            this.lblPhoneNumber.AutoSize = true;
            this.lblPhoneNumber.Location = new System.Drawing.Point(11, 93);
            this.lblPhoneNumber.Name = "lblPhoneNumber";
            this.lblPhoneNumber.Size = new System.Drawing.Size(81, 13);
            this.lblPhoneNumber.TabIndex = 6;
            this.lblPhoneNumber.Text = "Phone Number:";
            // 
            // lblLastNameValue
            // 
            this.lblLastNameValue.AutoSize = true;
            this.lblLastNameValue.Location = new System.Drawing.Point(117, 71);
            this.lblLastNameValue.Name = "lblLastNameValue";
            this.lblLastNameValue.Size = new System.Drawing.Size(0, 13);
            this.lblLastNameValue.TabIndex = 5;
            // 
            // lblLastName
            // 
            this.lblLastName.AutoSize = true;
            this.lblLastName.Location = new System.Drawing.Point(11, 71);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Size = new System.Drawing.Size(61, 13);
            this.lblLastName.TabIndex = 4;
            this.lblLastName.Text = "Last Name:";
            // 
            // lblFirstNameValue
            // 
            this.lblFirstNameValue.AutoSize = true;
            this.lblFirstNameValue.Location = new System.Drawing.Point(117, 51);
            this.lblFirstNameValue.Name = "lblFirstNameValue";
            this.lblFirstNameValue.Size = new System.Drawing.Size(0, 13);
            this.lblFirstNameValue.TabIndex = 3;
            // 
            // lblFirstName
            // 
            this.lblFirstName.AutoSize = true;
            this.lblFirstName.Location = new System.Drawing.Point(11, 51);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Size = new System.Drawing.Size(60, 13);
            this.lblFirstName.TabIndex = 2;
            this.lblFirstName.Text = "First Name:";
            // 
            // lblAccountNumberValue
            // 
            this.lblAccountNumberValue.AutoSize = true;
            this.lblAccountNumberValue.Location = new System.Drawing.Point(117, 29);
            this.lblAccountNumberValue.Name = "lblAccountNumberValue";
            this.lblAccountNumberValue.Size = new System.Drawing.Size(0, 13);
            this.lblAccountNumberValue.TabIndex = 1;
            // 
            // lblAccountNumber
            // 
            this.lblAccountNumber.AutoSize = true;
            this.lblAccountNumber.Location = new System.Drawing.Point(11, 29);
            this.lblAccountNumber.Name = "lblAccountNumber";
            this.lblAccountNumber.Size = new System.Drawing.Size(90, 13);
            this.lblAccountNumber.TabIndex = 0;
            this.lblAccountNumber.Text = "Account Number:";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.dataGridViewSubPostrings);
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(739, 272);
            this.panel1.TabIndex = 22;
            // 
            // dataGridViewSubPostrings
            // 
            this.dataGridViewSubPostrings.AllowUserToAddRows = false;
            this.dataGridViewSubPostrings.AllowUserToResizeRows = false;
            this.dataGridViewSubPostrings.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dataGridViewSubPostrings.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridViewSubPostrings.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewSubPostrings.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnSubPostId,
            this.ColumnSubPostVoid,
            this.ColumnTransactionNumber,
            this.ColumnSubPostAdjustorder,
            this.ColumnSubPostQty,
            this.ColumnSubPostItem,
            this.ColumnSubPostDescription});
            this.dataGridViewSubPostrings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewSubPostrings.Location = new System.Drawing.Point(0, 32);
            this.dataGridViewSubPostrings.Name = "dataGridViewSubPostrings";
            this.dataGridViewSubPostrings.RowHeadersVisible = false;
            this.dataGridViewSubPostrings.Size = new System.Drawing.Size(737, 238);
            this.dataGridViewSubPostrings.TabIndex = 1;
            // 
            // ColumnSubPostId
            // 
            this.ColumnSubPostId.HeaderText = "SubPostId";
            this.ColumnSubPostId.Name = "ColumnSubPostId";
            this.ColumnSubPostId.ReadOnly = true;
            this.ColumnSubPostId.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnSubPostId.Visible = false;
            this.ColumnSubPostId.Width = 5;
            // 
            // ColumnSubPostVoid
            // 
            this.ColumnSubPostVoid.HeaderText = "Void?";
            this.ColumnSubPostVoid.Name = "ColumnSubPostVoid";
            this.ColumnSubPostVoid.Width = 50;
            // 
            // ColumnTransactionNumber
            // 
            this.ColumnTransactionNumber.HeaderText = "Transaction Number";
            this.ColumnTransactionNumber.Name = "ColumnTransactionNumber";
            this.ColumnTransactionNumber.ReadOnly = true;
            // 
            // ColumnSubPostAdjustorder
            // 
            this.ColumnSubPostAdjustorder.HeaderText = "Adjust order?";
            this.ColumnSubPostAdjustorder.Name = "ColumnSubPostAdjustorder";
            this.ColumnSubPostAdjustorder.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnSubPostAdjustorder.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnSubPostAdjustorder.Width = 80;
            // 
            // ColumnSubPostQty
            // 
            this.ColumnSubPostQty.HeaderText = "QTY";
            this.ColumnSubPostQty.Name = "ColumnSubPostQty";
            this.ColumnSubPostQty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnSubPostQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnSubPostQty.Width = 40;
            // 
            // ColumnSubPostItem
            // 
            this.ColumnSubPostItem.HeaderText = "Item #";
            this.ColumnSubPostItem.Name = "ColumnSubPostItem";
            this.ColumnSubPostItem.Width = 150;
            // 
            // ColumnSubPostDescription
            // 
            this.ColumnSubPostDescription.HeaderText = "Description";
            this.ColumnSubPostDescription.Name = "ColumnSubPostDescription";
            this.ColumnSubPostDescription.Width = 310;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.lblSubscriptionPostings);
            this.panel7.Controls.Add(this.chkSubPostInBox);
            this.panel7.Controls.Add(this.btnSubPostPrint);
            this.panel7.Controls.Add(this.chkSubPostOnOrder);
            this.panel7.Controls.Add(this.chkSubPostSold);
            this.panel7.Controls.Add(this.chkSubPostAll);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(737, 32);
            this.panel7.TabIndex = 42;
            // 
            // lblSubscriptionPostings
            // 
            this.lblSubscriptionPostings.AutoSize = true;
            this.lblSubscriptionPostings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubscriptionPostings.Location = new System.Drawing.Point(30, 10);
            this.lblSubscriptionPostings.Name = "lblSubscriptionPostings";
            this.lblSubscriptionPostings.Size = new System.Drawing.Size(146, 13);
            this.lblSubscriptionPostings.TabIndex = 23;
            this.lblSubscriptionPostings.Text = "+ Subscriptions Postings";
            // 
            // chkSubPostInBox
            // 
            this.chkSubPostInBox.AutoSize = true;
            this.chkSubPostInBox.BackColor = System.Drawing.Color.Transparent;
            this.chkSubPostInBox.Location = new System.Drawing.Point(263, 10);
            this.chkSubPostInBox.Name = "chkSubPostInBox";
            this.chkSubPostInBox.Size = new System.Drawing.Size(56, 17);
            this.chkSubPostInBox.TabIndex = 39;
            this.chkSubPostInBox.Text = "In Box";
            this.chkSubPostInBox.UseVisualStyleBackColor = false;
            this.chkSubPostInBox.CheckedChanged += new System.EventHandler(this.chkSubPostInBox_CheckedChanged);
            // 
            // btnSubPostPrint
            // 
            this.btnSubPostPrint.BackColor = System.Drawing.SystemColors.Control;
            this.btnSubPostPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubPostPrint.Location = new System.Drawing.Point(530, 5);
            this.btnSubPostPrint.Name = "btnSubPostPrint";
            this.btnSubPostPrint.Size = new System.Drawing.Size(98, 23);
            this.btnSubPostPrint.TabIndex = 0;
            this.btnSubPostPrint.Text = "Print";
            this.btnSubPostPrint.UseVisualStyleBackColor = false;
            this.btnSubPostPrint.Click += new System.EventHandler(this.btnSubPostPrint_Click);
            // 
            // chkSubPostOnOrder
            // 
            this.chkSubPostOnOrder.AutoSize = true;
            this.chkSubPostOnOrder.BackColor = System.Drawing.Color.Transparent;
            this.chkSubPostOnOrder.Location = new System.Drawing.Point(188, 10);
            this.chkSubPostOnOrder.Name = "chkSubPostOnOrder";
            this.chkSubPostOnOrder.Size = new System.Drawing.Size(69, 17);
            this.chkSubPostOnOrder.TabIndex = 38;
            this.chkSubPostOnOrder.Text = "On Order";
            this.chkSubPostOnOrder.UseVisualStyleBackColor = false;
            this.chkSubPostOnOrder.CheckedChanged += new System.EventHandler(this.chkSubPostOnOrder_CheckedChanged);
            // 
            // chkSubPostSold
            // 
            this.chkSubPostSold.AutoSize = true;
            this.chkSubPostSold.BackColor = System.Drawing.Color.Transparent;
            this.chkSubPostSold.Location = new System.Drawing.Point(325, 10);
            this.chkSubPostSold.Name = "chkSubPostSold";
            this.chkSubPostSold.Size = new System.Drawing.Size(47, 17);
            this.chkSubPostSold.TabIndex = 40;
            this.chkSubPostSold.Text = "Sold";
            this.chkSubPostSold.UseVisualStyleBackColor = false;
            this.chkSubPostSold.CheckedChanged += new System.EventHandler(this.chkSubPostSold_CheckedChanged);
            // 
            // chkSubPostAll
            // 
            this.chkSubPostAll.AutoSize = true;
            this.chkSubPostAll.BackColor = System.Drawing.Color.Transparent;
            this.chkSubPostAll.Location = new System.Drawing.Point(378, 9);
            this.chkSubPostAll.Name = "chkSubPostAll";
            this.chkSubPostAll.Size = new System.Drawing.Size(37, 17);
            this.chkSubPostAll.TabIndex = 41;
            this.chkSubPostAll.Text = "All";
            this.chkSubPostAll.UseVisualStyleBackColor = false;
            this.chkSubPostAll.CheckedChanged += new System.EventHandler(this.chkSubPostAll_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.dataGridViewSpecialOrdPosting);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(741, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(636, 272);
            this.panel2.TabIndex = 23;
            // 
            // dataGridViewSpecialOrdPosting
            // 
            this.dataGridViewSpecialOrdPosting.AllowUserToAddRows = false;
            this.dataGridViewSpecialOrdPosting.AllowUserToResizeRows = false;
            this.dataGridViewSpecialOrdPosting.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dataGridViewSpecialOrdPosting.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridViewSpecialOrdPosting.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewSpecialOrdPosting.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnSplOrdPostId,
            this.ColumnSplOrdPostVoid,
            this.ColumnSplOrdTransactionNumber,
            this.ColumnSplOrdPostAdjOrd,
            this.ColumnSplOrdPostQTY,
            this.ColumnSplOrdPostItem,
            this.ColumnSplOrdPostDesc});
            this.dataGridViewSpecialOrdPosting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewSpecialOrdPosting.Location = new System.Drawing.Point(0, 32);
            this.dataGridViewSpecialOrdPosting.Name = "dataGridViewSpecialOrdPosting";
            this.dataGridViewSpecialOrdPosting.RowHeadersVisible = false;
            this.dataGridViewSpecialOrdPosting.Size = new System.Drawing.Size(634, 238);
            this.dataGridViewSpecialOrdPosting.TabIndex = 2;
            // 
            // ColumnSplOrdPostId
            // 
            this.ColumnSplOrdPostId.HeaderText = "Id";
            this.ColumnSplOrdPostId.Name = "ColumnSplOrdPostId";
            this.ColumnSplOrdPostId.ReadOnly = true;
            this.ColumnSplOrdPostId.Visible = false;
            this.ColumnSplOrdPostId.Width = 5;
            // 
            // ColumnSplOrdPostVoid
            // 
            this.ColumnSplOrdPostVoid.HeaderText = "Void?";
            this.ColumnSplOrdPostVoid.Name = "ColumnSplOrdPostVoid";
            this.ColumnSplOrdPostVoid.Width = 40;
            // 
            // ColumnSplOrdTransactionNumber
            // 
            this.ColumnSplOrdTransactionNumber.HeaderText = "Transaction Number";
            this.ColumnSplOrdTransactionNumber.Name = "ColumnSplOrdTransactionNumber";
            this.ColumnSplOrdTransactionNumber.ReadOnly = true;
            // 
            // ColumnSplOrdPostAdjOrd
            // 
            this.ColumnSplOrdPostAdjOrd.HeaderText = "Adjust order?";
            this.ColumnSplOrdPostAdjOrd.Name = "ColumnSplOrdPostAdjOrd";
            this.ColumnSplOrdPostAdjOrd.ReadOnly = true;
            this.ColumnSplOrdPostAdjOrd.Width = 70;
            // 
            // ColumnSplOrdPostQTY
            // 
            this.ColumnSplOrdPostQTY.HeaderText = "QTY";
            this.ColumnSplOrdPostQTY.Name = "ColumnSplOrdPostQTY";
            this.ColumnSplOrdPostQTY.ReadOnly = true;
            this.ColumnSplOrdPostQTY.Width = 50;
            // 
            // ColumnSplOrdPostItem
            // 
            this.ColumnSplOrdPostItem.HeaderText = "Item#";
            this.ColumnSplOrdPostItem.Name = "ColumnSplOrdPostItem";
            this.ColumnSplOrdPostItem.ReadOnly = true;
            this.ColumnSplOrdPostItem.Width = 150;
            // 
            // ColumnSplOrdPostDesc
            // 
            this.ColumnSplOrdPostDesc.HeaderText = "Description";
            this.ColumnSplOrdPostDesc.Name = "ColumnSplOrdPostDesc";
            this.ColumnSplOrdPostDesc.ReadOnly = true;
            this.ColumnSplOrdPostDesc.Width = 310;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.lblSpeclOrderPosting);
            this.panel6.Controls.Add(this.btnSpecOrdPostPrint);
            this.panel6.Controls.Add(this.chkSpclOrdPostAll);
            this.panel6.Controls.Add(this.chkSpclOrdPostSold);
            this.panel6.Controls.Add(this.chkSpclOrdPostOnOrder);
            this.panel6.Controls.Add(this.chkSpclOrdPostInBox);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(634, 32);
            this.panel6.TabIndex = 24;
            // 
            // lblSpeclOrderPosting
            // 
            this.lblSpeclOrderPosting.AutoSize = true;
            this.lblSpeclOrderPosting.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpeclOrderPosting.Location = new System.Drawing.Point(46, 7);
            this.lblSpeclOrderPosting.Name = "lblSpeclOrderPosting";
            this.lblSpeclOrderPosting.Size = new System.Drawing.Size(147, 13);
            this.lblSpeclOrderPosting.TabIndex = 42;
            this.lblSpeclOrderPosting.Text = "+ Special Order Postings";
            // 
            // btnSpecOrdPostPrint
            // 
            this.btnSpecOrdPostPrint.BackColor = System.Drawing.SystemColors.Control;
            this.btnSpecOrdPostPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSpecOrdPostPrint.Location = new System.Drawing.Point(474, 2);
            this.btnSpecOrdPostPrint.Name = "btnSpecOrdPostPrint";
            this.btnSpecOrdPostPrint.Size = new System.Drawing.Size(98, 23);
            this.btnSpecOrdPostPrint.TabIndex = 1;
            this.btnSpecOrdPostPrint.Text = "Print";
            this.btnSpecOrdPostPrint.UseVisualStyleBackColor = false;
            this.btnSpecOrdPostPrint.Click += new System.EventHandler(this.btnSpecOrdPostPrint_Click);
            // 
            // chkSpclOrdPostAll
            // 
            this.chkSpclOrdPostAll.AutoSize = true;
            this.chkSpclOrdPostAll.Location = new System.Drawing.Point(390, 5);
            this.chkSpclOrdPostAll.Name = "chkSpclOrdPostAll";
            this.chkSpclOrdPostAll.Size = new System.Drawing.Size(37, 17);
            this.chkSpclOrdPostAll.TabIndex = 46;
            this.chkSpclOrdPostAll.Text = "All";
            this.chkSpclOrdPostAll.UseVisualStyleBackColor = true;
            // 
            // chkSpclOrdPostSold
            // 
            this.chkSpclOrdPostSold.AutoSize = true;
            this.chkSpclOrdPostSold.Location = new System.Drawing.Point(337, 6);
            this.chkSpclOrdPostSold.Name = "chkSpclOrdPostSold";
            this.chkSpclOrdPostSold.Size = new System.Drawing.Size(47, 17);
            this.chkSpclOrdPostSold.TabIndex = 45;
            this.chkSpclOrdPostSold.Text = "Sold";
            this.chkSpclOrdPostSold.UseVisualStyleBackColor = true;
            // 
            // chkSpclOrdPostOnOrder
            // 
            this.chkSpclOrdPostOnOrder.AutoSize = true;
            this.chkSpclOrdPostOnOrder.Location = new System.Drawing.Point(200, 6);
            this.chkSpclOrdPostOnOrder.Name = "chkSpclOrdPostOnOrder";
            this.chkSpclOrdPostOnOrder.Size = new System.Drawing.Size(69, 17);
            this.chkSpclOrdPostOnOrder.TabIndex = 43;
            this.chkSpclOrdPostOnOrder.Text = "On Order";
            this.chkSpclOrdPostOnOrder.UseVisualStyleBackColor = true;
            // 
            // chkSpclOrdPostInBox
            // 
            this.chkSpclOrdPostInBox.AutoSize = true;
            this.chkSpclOrdPostInBox.Location = new System.Drawing.Point(275, 6);
            this.chkSpclOrdPostInBox.Name = "chkSpclOrdPostInBox";
            this.chkSpclOrdPostInBox.Size = new System.Drawing.Size(56, 17);
            this.chkSpclOrdPostInBox.TabIndex = 44;
            this.chkSpclOrdPostInBox.Text = "In Box";
            this.chkSpclOrdPostInBox.UseVisualStyleBackColor = true;
            // 
            // grpSubscriptions
            // 
            this.grpSubscriptions.BackColor = System.Drawing.SystemColors.Control;
            this.grpSubscriptions.Controls.Add(this.panel5);
            this.grpSubscriptions.Controls.Add(this.dataGridViewSubscriptions);
            this.grpSubscriptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSubscriptions.Location = new System.Drawing.Point(0, 173);
            this.grpSubscriptions.Name = "grpSubscriptions";
            this.grpSubscriptions.Size = new System.Drawing.Size(1377, 346);
            this.grpSubscriptions.TabIndex = 50;
            this.grpSubscriptions.TabStop = false;
            this.grpSubscriptions.Text = "Subscriptions";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lblTtlMiniSeriesValue);
            this.panel5.Controls.Add(this.lblInactiveSeries);
            this.panel5.Controls.Add(this.lblTtlMiniSeries);
            this.panel5.Controls.Add(this.lblTtlOngSeries);
            this.panel5.Controls.Add(this.lblTtlOngSeriesValue);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(3, 315);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1371, 28);
            this.panel5.TabIndex = 6;
            // 
            // lblTtlMiniSeriesValue
            // 
            this.lblTtlMiniSeriesValue.AutoSize = true;
            this.lblTtlMiniSeriesValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTtlMiniSeriesValue.Location = new System.Drawing.Point(540, 10);
            this.lblTtlMiniSeriesValue.Name = "lblTtlMiniSeriesValue";
            this.lblTtlMiniSeriesValue.Size = new System.Drawing.Size(0, 13);
            this.lblTtlMiniSeriesValue.TabIndex = 5;
            // 
            // lblInactiveSeries
            // 
            this.lblInactiveSeries.AutoSize = true;
            this.lblInactiveSeries.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInactiveSeries.Location = new System.Drawing.Point(3, 10);
            this.lblInactiveSeries.Name = "lblInactiveSeries";
            this.lblInactiveSeries.Size = new System.Drawing.Size(93, 13);
            this.lblInactiveSeries.TabIndex = 1;
            this.lblInactiveSeries.Text = "* = Inactive Series";
            // 
            // lblTtlMiniSeries
            // 
            this.lblTtlMiniSeries.AutoSize = true;
            this.lblTtlMiniSeries.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTtlMiniSeries.Location = new System.Drawing.Point(437, 10);
            this.lblTtlMiniSeries.Name = "lblTtlMiniSeries";
            this.lblTtlMiniSeries.Size = new System.Drawing.Size(106, 13);
            this.lblTtlMiniSeries.TabIndex = 4;
            this.lblTtlMiniSeries.Text = "Total Mini Series:";
            // 
            // lblTtlOngSeries
            // 
            this.lblTtlOngSeries.AutoSize = true;
            this.lblTtlOngSeries.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTtlOngSeries.Location = new System.Drawing.Point(195, 10);
            this.lblTtlOngSeries.Name = "lblTtlOngSeries";
            this.lblTtlOngSeries.Size = new System.Drawing.Size(130, 13);
            this.lblTtlOngSeries.TabIndex = 2;
            this.lblTtlOngSeries.Text = "Total Ongoing Series:";
            // 
            // lblTtlOngSeriesValue
            // 
            this.lblTtlOngSeriesValue.AutoSize = true;
            this.lblTtlOngSeriesValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTtlOngSeriesValue.Location = new System.Drawing.Point(331, 10);
            this.lblTtlOngSeriesValue.Name = "lblTtlOngSeriesValue";
            this.lblTtlOngSeriesValue.Size = new System.Drawing.Size(0, 13);
            this.lblTtlOngSeriesValue.TabIndex = 3;
            // 
            // dataGridViewSubscriptions
            // 
            this.dataGridViewSubscriptions.AllowUserToAddRows = false;
            this.dataGridViewSubscriptions.AllowUserToResizeRows = false;
            this.dataGridViewSubscriptions.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dataGridViewSubscriptions.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewSubscriptions.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewSubscriptions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewSubscriptions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SubscriptionId,
            this.SubColumnDelete,
            this.SubColumnSeriesCode,
            this.SubColumnDescription,
            this.SubColumnQty,
            this.SubColumnMainCvr,
            this.SubColumnStdVar,
            this.SubColumnCardVar,
            this.SubColumnEditVar,
            this.SubColumnStartIssue,
            this.SubColumnEndIssue,
            this.SubColumnPostSubIssues,
            this.SubColumnDateCreated});
            this.dataGridViewSubscriptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewSubscriptions.Location = new System.Drawing.Point(3, 16);
            this.dataGridViewSubscriptions.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.dataGridViewSubscriptions.MinimumSize = new System.Drawing.Size(1125, 228);
            this.dataGridViewSubscriptions.Name = "dataGridViewSubscriptions";
            this.dataGridViewSubscriptions.RowHeadersVisible = false;
            this.dataGridViewSubscriptions.Size = new System.Drawing.Size(1371, 327);
            this.dataGridViewSubscriptions.TabIndex = 0;
            this.dataGridViewSubscriptions.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewSubscriptions_CellContentClick);
            this.dataGridViewSubscriptions.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewSubscriptions_EditingControlShowing);
            // 
            // SubscriptionId
            // 
            this.SubscriptionId.FillWeight = 5F;
            this.SubscriptionId.Frozen = true;
            this.SubscriptionId.HeaderText = "Id";
            this.SubscriptionId.Name = "SubscriptionId";
            this.SubscriptionId.ReadOnly = true;
            this.SubscriptionId.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SubscriptionId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SubscriptionId.Visible = false;
            this.SubscriptionId.Width = 5;
            // 
            // SubColumnDelete
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.NullValue = false;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.SubColumnDelete.DefaultCellStyle = dataGridViewCellStyle4;
            this.SubColumnDelete.Frozen = true;
            this.SubColumnDelete.HeaderText = "Delete?";
            this.SubColumnDelete.Name = "SubColumnDelete";
            this.SubColumnDelete.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SubColumnDelete.ToolTipText = "Delete";
            this.SubColumnDelete.Width = 60;
            // 
            // SubColumnSeriesCode
            // 
            this.SubColumnSeriesCode.FillWeight = 90F;
            this.SubColumnSeriesCode.Frozen = true;
            this.SubColumnSeriesCode.HeaderText = "Series Code";
            this.SubColumnSeriesCode.Name = "SubColumnSeriesCode";
            this.SubColumnSeriesCode.ReadOnly = true;
            this.SubColumnSeriesCode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SubColumnSeriesCode.ToolTipText = "Series Code";
            this.SubColumnSeriesCode.Width = 180;
            // 
            // SubColumnDescription
            // 
            this.SubColumnDescription.Frozen = true;
            this.SubColumnDescription.HeaderText = "Description";
            this.SubColumnDescription.Name = "SubColumnDescription";
            this.SubColumnDescription.ReadOnly = true;
            this.SubColumnDescription.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SubColumnDescription.ToolTipText = "Description";
            this.SubColumnDescription.Width = 400;
            // 
            // SubColumnQty
            // 
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = "0";
            this.SubColumnQty.DefaultCellStyle = dataGridViewCellStyle6;
            this.SubColumnQty.FillWeight = 40F;
            this.SubColumnQty.Frozen = true;
            this.SubColumnQty.HeaderText = "Qty Sub";
            this.SubColumnQty.Name = "SubColumnQty";
            this.SubColumnQty.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SubColumnQty.ToolTipText = "Qty Sub";
            this.SubColumnQty.Width = 40;
            // 
            // SubColumnMainCvr
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "N0";
            dataGridViewCellStyle8.NullValue = false;
            this.SubColumnMainCvr.DefaultCellStyle = dataGridViewCellStyle8;
            this.SubColumnMainCvr.Frozen = true;
            this.SubColumnMainCvr.HeaderText = "Main Cvr";
            this.SubColumnMainCvr.Name = "SubColumnMainCvr";
            this.SubColumnMainCvr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SubColumnMainCvr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.SubColumnMainCvr.ToolTipText = "Main Cvr";
            this.SubColumnMainCvr.Width = 50;
            // 
            // SubColumnStdVar
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "N0";
            dataGridViewCellStyle10.NullValue = false;
            this.SubColumnStdVar.DefaultCellStyle = dataGridViewCellStyle10;
            this.SubColumnStdVar.Frozen = true;
            this.SubColumnStdVar.HeaderText = "Std Var";
            this.SubColumnStdVar.Name = "SubColumnStdVar";
            this.SubColumnStdVar.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SubColumnStdVar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.SubColumnStdVar.ToolTipText = "Std Var";
            this.SubColumnStdVar.Width = 50;
            // 
            // SubColumnCardVar
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.NullValue = false;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.SubColumnCardVar.DefaultCellStyle = dataGridViewCellStyle12;
            this.SubColumnCardVar.Frozen = true;
            this.SubColumnCardVar.HeaderText = "Card Var";
            this.SubColumnCardVar.Name = "SubColumnCardVar";
            this.SubColumnCardVar.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SubColumnCardVar.ToolTipText = "Card Var";
            this.SubColumnCardVar.Width = 50;
            // 
            // SubColumnEditVar
            // 
            this.SubColumnEditVar.Frozen = true;
            this.SubColumnEditVar.HeaderText = "Edit Var";
            this.SubColumnEditVar.Name = "SubColumnEditVar";
            this.SubColumnEditVar.ReadOnly = true;
            this.SubColumnEditVar.Width = 50;
            // 
            // SubColumnStartIssue
            // 
            this.SubColumnStartIssue.Frozen = true;
            this.SubColumnStartIssue.HeaderText = "Start Issue";
            this.SubColumnStartIssue.Name = "SubColumnStartIssue";
            this.SubColumnStartIssue.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SubColumnStartIssue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SubColumnStartIssue.ToolTipText = "Start Issue";
            // 
            // SubColumnEndIssue
            // 
            this.SubColumnEndIssue.Frozen = true;
            this.SubColumnEndIssue.HeaderText = "End Issue";
            this.SubColumnEndIssue.Name = "SubColumnEndIssue";
            this.SubColumnEndIssue.ToolTipText = "End Issue";
            // 
            // SubColumnPostSubIssues
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.NullValue = false;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.SubColumnPostSubIssues.DefaultCellStyle = dataGridViewCellStyle14;
            this.SubColumnPostSubIssues.Frozen = true;
            this.SubColumnPostSubIssues.HeaderText = "Post Sub Issue?";
            this.SubColumnPostSubIssues.Name = "SubColumnPostSubIssues";
            this.SubColumnPostSubIssues.ToolTipText = "Post Sub Issue?";
            this.SubColumnPostSubIssues.Width = 70;
            // 
            // SubColumnDateCreated
            // 
            this.SubColumnDateCreated.Frozen = true;
            this.SubColumnDateCreated.HeaderText = "Date Created";
            this.SubColumnDateCreated.Name = "SubColumnDateCreated";
            this.SubColumnDateCreated.ReadOnly = true;
            this.SubColumnDateCreated.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SubColumnDateCreated.ToolTipText = "Date Created";
            this.SubColumnDateCreated.Width = 110;
            // 
            // pnlCustomerDashbaord
            // 
            this.pnlCustomerDashbaord.Controls.Add(this.panel3);
            this.pnlCustomerDashbaord.Controls.Add(this.GroupRightButton);
            this.pnlCustomerDashbaord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCustomerDashbaord.Location = new System.Drawing.Point(0, 0);
            this.pnlCustomerDashbaord.Name = "pnlCustomerDashbaord";
            this.pnlCustomerDashbaord.Size = new System.Drawing.Size(1524, 791);
            this.pnlCustomerDashbaord.TabIndex = 54;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.grpSubscriptions);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.pnlCustInfo);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1377, 791);
            this.panel3.TabIndex = 71;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel1);
            this.panel4.Controls.Add(this.panel2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 519);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1377, 272);
            this.panel4.TabIndex = 72;
            // 
            // GroupRightButton
            // 
            this.GroupRightButton.Controls.Add(this.btnSpecialOrders);
            this.GroupRightButton.Controls.Add(this.btnSendInvoice);
            this.GroupRightButton.Controls.Add(this.btnPostSpcOrders);
            this.GroupRightButton.Controls.Add(this.btnImport);
            this.GroupRightButton.Controls.Add(this.btnBatchSubEntry);
            this.GroupRightButton.Controls.Add(this.btnFindCustomer);
            this.GroupRightButton.Controls.Add(this.btnSyncData);
            this.GroupRightButton.Controls.Add(this.btnAddSeries);
            this.GroupRightButton.Controls.Add(this.btnDeleteSeries);
            this.GroupRightButton.Controls.Add(this.cbCustomerList);
            this.GroupRightButton.Controls.Add(this.btnDeleteAllSeries);
            this.GroupRightButton.Controls.Add(this.btnPrintSubList);
            this.GroupRightButton.Controls.Add(this.btnVarientManagement);
            this.GroupRightButton.Controls.Add(this.btnEmailSubList);
            this.GroupRightButton.Controls.Add(this.btnSelectAllSubs);
            this.GroupRightButton.Controls.Add(this.btnExit);
            this.GroupRightButton.Controls.Add(this.btnDeselectAllSubs);
            this.GroupRightButton.Controls.Add(this.btnSelectAllSOs);
            this.GroupRightButton.Controls.Add(this.btnSave);
            this.GroupRightButton.Controls.Add(this.btnDeselectAllSOs);
            this.GroupRightButton.Controls.Add(this.btnVoidSOs);
            this.GroupRightButton.Controls.Add(this.btnVoidSubs);
            this.GroupRightButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.GroupRightButton.Location = new System.Drawing.Point(1377, 0);
            this.GroupRightButton.Name = "GroupRightButton";
            this.GroupRightButton.Size = new System.Drawing.Size(147, 791);
            this.GroupRightButton.TabIndex = 70;
            this.GroupRightButton.TabStop = false;
            // 
            // btnSpecialOrders
            // 
            this.btnSpecialOrders.BackColor = System.Drawing.SystemColors.Control;
            this.btnSpecialOrders.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSpecialOrders.Location = new System.Drawing.Point(6, 169);
            this.btnSpecialOrders.Name = "btnSpecialOrders";
            this.btnSpecialOrders.Size = new System.Drawing.Size(134, 23);
            this.btnSpecialOrders.TabIndex = 8;
            this.btnSpecialOrders.Text = "Special Orders";
            this.btnSpecialOrders.UseVisualStyleBackColor = false;
            this.btnSpecialOrders.Click += new System.EventHandler(this.btnSpecialOrders_Click);
            // 
            // btnSendInvoice
            // 
            this.btnSendInvoice.BackColor = System.Drawing.SystemColors.Control;
            this.btnSendInvoice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSendInvoice.Location = new System.Drawing.Point(6, 649);
            this.btnSendInvoice.Name = "btnSendInvoice";
            this.btnSendInvoice.Size = new System.Drawing.Size(134, 23);
            this.btnSendInvoice.TabIndex = 69;
            this.btnSendInvoice.Text = "Send Invoice";
            this.btnSendInvoice.UseVisualStyleBackColor = false;
            this.btnSendInvoice.Visible = false;
            this.btnSendInvoice.Click += new System.EventHandler(this.btnSendInvoice_Click);
            // 
            // btnPostSpcOrders
            // 
            this.btnPostSpcOrders.BackColor = System.Drawing.SystemColors.Control;
            this.btnPostSpcOrders.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPostSpcOrders.Location = new System.Drawing.Point(7, 618);
            this.btnPostSpcOrders.Name = "btnPostSpcOrders";
            this.btnPostSpcOrders.Size = new System.Drawing.Size(134, 23);
            this.btnPostSpcOrders.TabIndex = 9;
            this.btnPostSpcOrders.Text = "Post Spc Orders";
            this.btnPostSpcOrders.UseVisualStyleBackColor = false;
            this.btnPostSpcOrders.Click += new System.EventHandler(this.btnPostSpcOrders_Click);
            // 
            // btnImport
            // 
            this.btnImport.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnImport.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImport.BackgroundImage")));
            this.btnImport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnImport.Location = new System.Drawing.Point(6, 704);
            this.btnImport.Name = "btnImport";
            this.btnImport.PermissionCode = "U010125000000";
            this.btnImport.QuickClick = false;
            this.btnImport.Size = new System.Drawing.Size(134, 23);
            this.btnImport.Switch = 0;
            this.btnImport.TabIndex = 68;
            this.btnImport.Text = "Import / Export";
            this.btnImport.UseVisualStyleBackColor = false;
            this.btnImport.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnImport_MouseDown);
            // 
            // btnBatchSubEntry
            // 
            this.btnBatchSubEntry.BackColor = System.Drawing.SystemColors.Control;
            this.btnBatchSubEntry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBatchSubEntry.Location = new System.Drawing.Point(6, 198);
            this.btnBatchSubEntry.Name = "btnBatchSubEntry";
            this.btnBatchSubEntry.Size = new System.Drawing.Size(134, 23);
            this.btnBatchSubEntry.TabIndex = 10;
            this.btnBatchSubEntry.Text = "Batch Sub Entry";
            this.btnBatchSubEntry.UseVisualStyleBackColor = false;
            this.btnBatchSubEntry.Click += new System.EventHandler(this.btnBatchSubEntry_Click);
            // 
            // btnFindCustomer
            // 
            this.btnFindCustomer.BackColor = System.Drawing.SystemColors.Control;
            this.btnFindCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFindCustomer.Location = new System.Drawing.Point(6, 70);
            this.btnFindCustomer.Name = "btnFindCustomer";
            this.btnFindCustomer.Size = new System.Drawing.Size(134, 51);
            this.btnFindCustomer.TabIndex = 4;
            this.btnFindCustomer.Text = "Customer Management";
            this.btnFindCustomer.UseVisualStyleBackColor = false;
            this.btnFindCustomer.Click += new System.EventHandler(this.btnFindCustomer_Click);
            // 
            // btnSyncData
            // 
            this.btnSyncData.BackColor = System.Drawing.SystemColors.Control;
            this.btnSyncData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSyncData.Location = new System.Drawing.Point(6, 677);
            this.btnSyncData.Name = "btnSyncData";
            this.btnSyncData.Size = new System.Drawing.Size(134, 23);
            this.btnSyncData.TabIndex = 54;
            this.btnSyncData.Text = "Sync";
            this.btnSyncData.UseVisualStyleBackColor = false;
            this.btnSyncData.Visible = false;
            this.btnSyncData.Click += new System.EventHandler(this.btnSyncData_Click);
            // 
            // btnAddSeries
            // 
            this.btnAddSeries.BackColor = System.Drawing.SystemColors.Control;
            this.btnAddSeries.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddSeries.Location = new System.Drawing.Point(6, 229);
            this.btnAddSeries.Name = "btnAddSeries";
            this.btnAddSeries.Size = new System.Drawing.Size(134, 23);
            this.btnAddSeries.TabIndex = 11;
            this.btnAddSeries.Text = "Add Series";
            this.btnAddSeries.UseVisualStyleBackColor = false;
            this.btnAddSeries.Click += new System.EventHandler(this.btnAddSeries_Click);
            // 
            // btnDeleteSeries
            // 
            this.btnDeleteSeries.BackColor = System.Drawing.SystemColors.Control;
            this.btnDeleteSeries.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeleteSeries.Location = new System.Drawing.Point(6, 259);
            this.btnDeleteSeries.Name = "btnDeleteSeries";
            this.btnDeleteSeries.Size = new System.Drawing.Size(134, 23);
            this.btnDeleteSeries.TabIndex = 12;
            this.btnDeleteSeries.Text = "Delete Series";
            this.btnDeleteSeries.UseVisualStyleBackColor = false;
            this.btnDeleteSeries.Click += new System.EventHandler(this.btnDeleteSeries_Click);
            // 
            // cbCustomerList
            // 
            this.cbCustomerList.BackColor = System.Drawing.SystemColors.Control;
            this.cbCustomerList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCustomerList.Location = new System.Drawing.Point(6, 30);
            this.cbCustomerList.MaxDropDownItems = 20;
            this.cbCustomerList.Name = "cbCustomerList";
            this.cbCustomerList.Size = new System.Drawing.Size(131, 21);
            this.cbCustomerList.TabIndex = 53;
            this.cbCustomerList.SelectedIndexChanged += new System.EventHandler(this.cbCustomerList_SelectedIndexChanged);
            // 
            // btnDeleteAllSeries
            // 
            this.btnDeleteAllSeries.BackColor = System.Drawing.SystemColors.Control;
            this.btnDeleteAllSeries.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeleteAllSeries.Location = new System.Drawing.Point(6, 289);
            this.btnDeleteAllSeries.Name = "btnDeleteAllSeries";
            this.btnDeleteAllSeries.Size = new System.Drawing.Size(134, 23);
            this.btnDeleteAllSeries.TabIndex = 13;
            this.btnDeleteAllSeries.Text = "Delete All Series";
            this.btnDeleteAllSeries.UseVisualStyleBackColor = false;
            this.btnDeleteAllSeries.Click += new System.EventHandler(this.btnDeleteAllSeries_Click);
            // 
            // btnPrintSubList
            // 
            this.btnPrintSubList.BackColor = System.Drawing.SystemColors.Control;
            this.btnPrintSubList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintSubList.Location = new System.Drawing.Point(6, 329);
            this.btnPrintSubList.Name = "btnPrintSubList";
            this.btnPrintSubList.Size = new System.Drawing.Size(134, 23);
            this.btnPrintSubList.TabIndex = 14;
            this.btnPrintSubList.Text = "Print Sub List";
            this.btnPrintSubList.UseVisualStyleBackColor = false;
            this.btnPrintSubList.Click += new System.EventHandler(this.btnPrintSubList_Click);
            // 
            // btnVarientManagement
            // 
            this.btnVarientManagement.BackColor = System.Drawing.SystemColors.Control;
            this.btnVarientManagement.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVarientManagement.Location = new System.Drawing.Point(6, 140);
            this.btnVarientManagement.Name = "btnVarientManagement";
            this.btnVarientManagement.Size = new System.Drawing.Size(134, 23);
            this.btnVarientManagement.TabIndex = 52;
            this.btnVarientManagement.Text = "Variant Management";
            this.btnVarientManagement.UseVisualStyleBackColor = false;
            this.btnVarientManagement.Click += new System.EventHandler(this.btnVarientManagement_Click);
            // 
            // btnEmailSubList
            // 
            this.btnEmailSubList.BackColor = System.Drawing.SystemColors.Control;
            this.btnEmailSubList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmailSubList.Location = new System.Drawing.Point(6, 359);
            this.btnEmailSubList.Name = "btnEmailSubList";
            this.btnEmailSubList.Size = new System.Drawing.Size(134, 23);
            this.btnEmailSubList.TabIndex = 15;
            this.btnEmailSubList.Text = "Email Sub List";
            this.btnEmailSubList.UseVisualStyleBackColor = false;
            this.btnEmailSubList.Click += new System.EventHandler(this.btnEmailSubList_Click);
            // 
            // btnSelectAllSubs
            // 
            this.btnSelectAllSubs.BackColor = System.Drawing.SystemColors.Control;
            this.btnSelectAllSubs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectAllSubs.Location = new System.Drawing.Point(6, 389);
            this.btnSelectAllSubs.Name = "btnSelectAllSubs";
            this.btnSelectAllSubs.Size = new System.Drawing.Size(134, 23);
            this.btnSelectAllSubs.TabIndex = 16;
            this.btnSelectAllSubs.Text = "Select All Subs";
            this.btnSelectAllSubs.UseVisualStyleBackColor = false;
            this.btnSelectAllSubs.Click += new System.EventHandler(this.btnSelectAllSubs_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.SystemColors.Control;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Location = new System.Drawing.Point(6, 733);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(134, 23);
            this.btnExit.TabIndex = 48;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Visible = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnDeselectAllSubs
            // 
            this.btnDeselectAllSubs.BackColor = System.Drawing.SystemColors.Control;
            this.btnDeselectAllSubs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeselectAllSubs.Location = new System.Drawing.Point(6, 419);
            this.btnDeselectAllSubs.Name = "btnDeselectAllSubs";
            this.btnDeselectAllSubs.Size = new System.Drawing.Size(134, 23);
            this.btnDeselectAllSubs.TabIndex = 17;
            this.btnDeselectAllSubs.Text = "De-select All Subs";
            this.btnDeselectAllSubs.UseVisualStyleBackColor = false;
            this.btnDeselectAllSubs.Click += new System.EventHandler(this.btnDeselectAllSubs_Click);
            // 
            // btnSelectAllSOs
            // 
            this.btnSelectAllSOs.BackColor = System.Drawing.SystemColors.Control;
            this.btnSelectAllSOs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectAllSOs.Location = new System.Drawing.Point(6, 489);
            this.btnSelectAllSOs.Name = "btnSelectAllSOs";
            this.btnSelectAllSOs.Size = new System.Drawing.Size(134, 23);
            this.btnSelectAllSOs.TabIndex = 19;
            this.btnSelectAllSOs.Text = "Select All SOs";
            this.btnSelectAllSOs.UseVisualStyleBackColor = false;
            this.btnSelectAllSOs.Click += new System.EventHandler(this.btnSelectAllSOs_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(7, 589);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(134, 23);
            this.btnSave.TabIndex = 47;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDeselectAllSOs
            // 
            this.btnDeselectAllSOs.BackColor = System.Drawing.SystemColors.Control;
            this.btnDeselectAllSOs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeselectAllSOs.Location = new System.Drawing.Point(6, 519);
            this.btnDeselectAllSOs.Name = "btnDeselectAllSOs";
            this.btnDeselectAllSOs.Size = new System.Drawing.Size(134, 23);
            this.btnDeselectAllSOs.TabIndex = 20;
            this.btnDeselectAllSOs.Text = "De-select All SOs";
            this.btnDeselectAllSOs.UseVisualStyleBackColor = false;
            this.btnDeselectAllSOs.Click += new System.EventHandler(this.btnDeselectAllSOs_Click);
            // 
            // btnVoidSOs
            // 
            this.btnVoidSOs.BackColor = System.Drawing.SystemColors.Control;
            this.btnVoidSOs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVoidSOs.Location = new System.Drawing.Point(6, 549);
            this.btnVoidSOs.Name = "btnVoidSOs";
            this.btnVoidSOs.Size = new System.Drawing.Size(134, 23);
            this.btnVoidSOs.TabIndex = 21;
            this.btnVoidSOs.Text = "Void SOs";
            this.btnVoidSOs.UseVisualStyleBackColor = false;
            this.btnVoidSOs.Click += new System.EventHandler(this.btnVoidSOs_Click);
            // 
            // btnVoidSubs
            // 
            this.btnVoidSubs.BackColor = System.Drawing.SystemColors.Control;
            this.btnVoidSubs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVoidSubs.Location = new System.Drawing.Point(6, 449);
            this.btnVoidSubs.Name = "btnVoidSubs";
            this.btnVoidSubs.Size = new System.Drawing.Size(134, 23);
            this.btnVoidSubs.TabIndex = 18;
            this.btnVoidSubs.Text = "Void Subs";
            this.btnVoidSubs.UseVisualStyleBackColor = false;
            this.btnVoidSubs.Click += new System.EventHandler(this.btnVoidSubs_Click);
            // 
            // CustomerDashboardPrintDocument
            // 
            this.CustomerDashboardPrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.CustomerDashboardPrintDocument_PrintPage);
            // 
            // CustomerDashboardPrintPreviewDialog
            // 
            this.CustomerDashboardPrintPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.CustomerDashboardPrintPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.CustomerDashboardPrintPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
            this.CustomerDashboardPrintPreviewDialog.Document = this.CustomerDashboardPrintDocument;
            this.CustomerDashboardPrintPreviewDialog.Enabled = true;
            this.CustomerDashboardPrintPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("CustomerDashboardPrintPreviewDialog.Icon")));
            this.CustomerDashboardPrintPreviewDialog.Name = "CustomerDashboardPrintPreviewDialog";
            this.CustomerDashboardPrintPreviewDialog.Visible = false;
            // 
            // frmCustomerDashboard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1524, 791);
            this.ControlBox = false;
            this.Controls.Add(this.pnlCustomerDashbaord);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmCustomerDashboard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Customer Dashboard";
            this.Load += new System.EventHandler(this.frmCustomerDashboard_Load);
            this.LocationChanged += new System.EventHandler(this.OnLocationChanged);
            this.pnlCustInfo.ResumeLayout(false);
            this.pnlCustInfo.PerformLayout();
            this.pnlEmailType.ResumeLayout(false);
            this.pnlEmailType.PerformLayout();
            this.pnlContactMethod.ResumeLayout(false);
            this.pnlContactMethod.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSubPostrings)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSpecialOrdPosting)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.grpSubscriptions.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSubscriptions)).EndInit();
            this.pnlCustomerDashbaord.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.GroupRightButton.ResumeLayout(false);
            this.ResumeLayout(false);

    }

    #endregion
    public System.Windows.Forms.DataGridView dataGridViewSubscriptions;
    private System.Windows.Forms.Panel pnlCustInfo;
    private System.Windows.Forms.Label lblCustInfo;
    private System.Windows.Forms.Label lblPhoneNumber;
    private System.Windows.Forms.Label lblLastNameValue;
    private System.Windows.Forms.Label lblLastName;
    private System.Windows.Forms.Label lblFirstNameValue;
    private System.Windows.Forms.Label lblFirstName;
    private System.Windows.Forms.Label lblAccountNumberValue;
    private System.Windows.Forms.Label lblAccountNumber;
    private System.Windows.Forms.TextBox txtEmail;
    private System.Windows.Forms.Label lblEmail;
    private System.Windows.Forms.TextBox txtNotes;
    private System.Windows.Forms.Label lblNotes;
    private System.Windows.Forms.Label lblEmailType;
    private System.Windows.Forms.Label lblContactMethod;
    private System.Windows.Forms.Label lblBagBoard;
    private System.Windows.Forms.CheckBox chkBag;
    private System.Windows.Forms.RadioButton rdbEmailTypePlanText;
    private System.Windows.Forms.RadioButton rdbEmailTypeHtml;
    private System.Windows.Forms.RadioButton rdbContactMethodPhone;
    private System.Windows.Forms.RadioButton rdbContactMethodEmail;
    private System.Windows.Forms.CheckBox chkSubscriptionAddOns;
    private System.Windows.Forms.Label lblSubscriptionAddOns;
    private System.Windows.Forms.CheckBox chkBulkEmails;
    private System.Windows.Forms.Label lblBulkEmails;
    private System.Windows.Forms.CheckBox chkCardVarAll;
    private System.Windows.Forms.Label lblCardValAll;
    private System.Windows.Forms.CheckBox chkSubPostIssue;
    private System.Windows.Forms.Label lblSubPostIssue;
    private System.Windows.Forms.CheckBox chkSuspended;
    private System.Windows.Forms.Label lblSuspended;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Label lblSubscriptionPostings;
    private System.Windows.Forms.CheckBox chkSubPostOnOrder;
    private System.Windows.Forms.CheckBox chkSubPostInBox;
    private System.Windows.Forms.CheckBox chkSubPostSold;
    private System.Windows.Forms.CheckBox chkSubPostAll;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.CheckBox chkSpclOrdPostAll;
    private System.Windows.Forms.CheckBox chkSpclOrdPostSold;
    private System.Windows.Forms.CheckBox chkSpclOrdPostInBox;
    private System.Windows.Forms.CheckBox chkSpclOrdPostOnOrder;
    private System.Windows.Forms.Label lblSpeclOrderPosting;
    private System.Windows.Forms.Button btnSubPostPrint;
    private System.Windows.Forms.Button btnSpecOrdPostPrint;
    private string CustomerDelSubPosIDs = string.Empty;
    private string CustomerDelSOsIDs = string.Empty;
    private System.Windows.Forms.GroupBox grpSubscriptions;
    private System.Windows.Forms.Panel pnlContactMethod;
    private System.Windows.Forms.Panel pnlEmailType;
    private System.Windows.Forms.Label lblInactiveSeries;
    private System.Windows.Forms.Label lblTtlOngSeriesValue;
    private System.Windows.Forms.Label lblTtlOngSeries;
    private System.Windows.Forms.Label lblTtlMiniSeries;
    private System.Windows.Forms.Label lblTtlMiniSeriesValue;
    private System.Windows.Forms.TextBox txtPhoneNumber;
    private System.Windows.Forms.CheckBox chkSubEmails;
    private System.Windows.Forms.Label lnlSubEmails;
    private System.Windows.Forms.CheckBox chkStdVarAll;
    private System.Windows.Forms.Label lblStdVarAll;
    private System.Windows.Forms.Panel pnlCustomerDashbaord;
    private System.Windows.Forms.Button btnFindCustomer;
    private System.Windows.Forms.Button btnSpecialOrders;
    private System.Windows.Forms.Button btnPostSpcOrders;
    private System.Windows.Forms.Button btnBatchSubEntry;
    private System.Windows.Forms.Button btnAddSeries;
    private System.Windows.Forms.Button btnDeleteSeries;
    private System.Windows.Forms.Button btnDeleteAllSeries;
    private System.Windows.Forms.Button btnPrintSubList;
    private System.Windows.Forms.Button btnEmailSubList;
    private System.Windows.Forms.Button btnSelectAllSubs;
    private System.Windows.Forms.Button btnDeselectAllSubs;
    private System.Windows.Forms.Button btnSelectAllSOs;
    private System.Windows.Forms.Button btnDeselectAllSOs;
    private System.Windows.Forms.Button btnVoidSubs;
    private System.Windows.Forms.Button btnVoidSOs;
    private System.Windows.Forms.Button btnSave;
    private System.Windows.Forms.Button btnExit;
    private System.Windows.Forms.Button btnVarientManagement;
    private System.Windows.Forms.ComboBox cbCustomerList;
    private System.Drawing.Printing.PrintDocument CustomerDashboardPrintDocument;
    private System.Windows.Forms.PrintPreviewDialog CustomerDashboardPrintPreviewDialog;
    private System.Windows.Forms.DataGridView dataGridViewSubPostrings;
    private System.Windows.Forms.DataGridView dataGridViewSpecialOrdPosting;
    private System.Windows.Forms.Button btnSyncData;
    private System.Windows.Forms.Label lblAccNumber;
    private CustomControls.CustomButton btnImport;
    private System.Windows.Forms.Button btnSendInvoice;
    private System.Windows.Forms.Label lblAR;
    private System.Windows.Forms.TextBox txtAR;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSubPostId;
    private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnSubPostVoid;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTransactionNumber;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSubPostAdjustorder;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSubPostQty;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSubPostItem;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSubPostDescription;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSplOrdPostId;
    private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnSplOrdPostVoid;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSplOrdTransactionNumber;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSplOrdPostAdjOrd;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSplOrdPostQTY;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSplOrdPostItem;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSplOrdPostDesc;
    private System.Windows.Forms.GroupBox GroupRightButton;
    private System.Windows.Forms.Panel panel6;
    private System.Windows.Forms.Panel panel5;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.Panel panel7;
    private System.Windows.Forms.DataGridViewTextBoxColumn SubscriptionId;
    private System.Windows.Forms.DataGridViewCheckBoxColumn SubColumnDelete;
    private System.Windows.Forms.DataGridViewTextBoxColumn SubColumnSeriesCode;
    private System.Windows.Forms.DataGridViewTextBoxColumn SubColumnDescription;
    private System.Windows.Forms.DataGridViewTextBoxColumn SubColumnQty;
    private System.Windows.Forms.DataGridViewCheckBoxColumn SubColumnMainCvr;
    private System.Windows.Forms.DataGridViewCheckBoxColumn SubColumnStdVar;
    private System.Windows.Forms.DataGridViewCheckBoxColumn SubColumnCardVar;
    private System.Windows.Forms.DataGridViewImageColumn SubColumnEditVar;
    private System.Windows.Forms.DataGridViewTextBoxColumn SubColumnStartIssue;
    private System.Windows.Forms.DataGridViewTextBoxColumn SubColumnEndIssue;
    private System.Windows.Forms.DataGridViewCheckBoxColumn SubColumnPostSubIssues;
    private System.Windows.Forms.DataGridViewTextBoxColumn SubColumnDateCreated;
  }
}

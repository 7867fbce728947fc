namespace QuariRel
{
    partial class frmOSDReport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOSDReport));
            this.pnlOSDReport = new System.Windows.Forms.Panel();
            this.lblOSDRSummaryTotDmg = new System.Windows.Forms.Label();
            this.lblOSDRSummaryDistDmg = new System.Windows.Forms.Label();
            this.lblOSDRSummaryPrintDmg = new System.Windows.Forms.Label();
            this.lblOSDRSummaryTotShort = new System.Windows.Forms.Label();
            this.lblOSDRSummaryShipShort = new System.Windows.Forms.Label();
            this.lblOSDRSummaryDistShort = new System.Windows.Forms.Label();
            this.lblOSDRSummaryQtyOver = new System.Windows.Forms.Label();
            this.lblOSDRSummaryShipDmg = new System.Windows.Forms.Label();
            this.lblOSDRTotalTotDmg = new System.Windows.Forms.Label();
            this.lblOSDRTotalShipDmg = new System.Windows.Forms.Label();
            this.lblOSDRTotalDistDmg = new System.Windows.Forms.Label();
            this.lblOSDRTotalPrintDmg = new System.Windows.Forms.Label();
            this.lblOSDRTotalTotShort = new System.Windows.Forms.Label();
            this.lblOSDRTotalShipShort = new System.Windows.Forms.Label();
            this.lblOSDRTotalDistShort = new System.Windows.Forms.Label();
            this.lblOSDRTotalQtyOver = new System.Windows.Forms.Label();
            this.lblOSDRTotalQtyInvd = new System.Windows.Forms.Label();
            this.lblOSDRTotalQtyRec = new System.Windows.Forms.Label();
            this.lblOSDRTotalQtyOrd = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblOSDRSummary = new System.Windows.Forms.Label();
            this.pnlOSDRTotalLine = new System.Windows.Forms.Panel();
            this.lblOSDRTotal = new System.Windows.Forms.Label();
            this.lblOSDRDirectShipIcon = new System.Windows.Forms.Label();
            this.lblDirectShip = new System.Windows.Forms.Label();
            this.lblOSDRunDateValue = new System.Windows.Forms.Label();
            this.lblOSDRRunDate = new System.Windows.Forms.Label();
            this.dgvOSDReport = new System.Windows.Forms.DataGridView();
            this.ColumnOSDRItemNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnOSDRItemDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnOSDRQtyOrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnOSDRQtyRec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnOSDRQtyInvd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnOSDRQtyOver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnOSDRDistSort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnOSDRShipSort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnOSDRTotSort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnOSDRPrintDmg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnOSDRDistDmg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnOSDRShipDmg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnOSDRTotDmg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnOSDRNotes = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColumnOSDREmer = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnOSDRCredOnly = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnOSDRAllowBO = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pnlLine = new System.Windows.Forms.Panel();
            this.lblDamaged = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnOSDRPrintReport = new System.Windows.Forms.Button();
            this.btnOSDREdit = new System.Windows.Forms.Button();
            this.OSDprintDocument1 = new System.Drawing.Printing.PrintDocument();
            this.OSDprintPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.pnlOSDReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOSDReport)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlOSDReport
            // 
            this.pnlOSDReport.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlOSDReport.Controls.Add(this.lblOSDRSummaryTotDmg);
            this.pnlOSDReport.Controls.Add(this.lblOSDRSummaryDistDmg);
            this.pnlOSDReport.Controls.Add(this.lblOSDRSummaryPrintDmg);
            this.pnlOSDReport.Controls.Add(this.lblOSDRSummaryTotShort);
            this.pnlOSDReport.Controls.Add(this.lblOSDRSummaryShipShort);
            this.pnlOSDReport.Controls.Add(this.lblOSDRSummaryDistShort);
            this.pnlOSDReport.Controls.Add(this.lblOSDRSummaryQtyOver);
            this.pnlOSDReport.Controls.Add(this.lblOSDRSummaryShipDmg);
            this.pnlOSDReport.Controls.Add(this.lblOSDRTotalTotDmg);
            this.pnlOSDReport.Controls.Add(this.lblOSDRTotalShipDmg);
            this.pnlOSDReport.Controls.Add(this.lblOSDRTotalDistDmg);
            this.pnlOSDReport.Controls.Add(this.lblOSDRTotalPrintDmg);
            this.pnlOSDReport.Controls.Add(this.lblOSDRTotalTotShort);
            this.pnlOSDReport.Controls.Add(this.lblOSDRTotalShipShort);
            this.pnlOSDReport.Controls.Add(this.lblOSDRTotalDistShort);
            this.pnlOSDReport.Controls.Add(this.lblOSDRTotalQtyOver);
            this.pnlOSDReport.Controls.Add(this.lblOSDRTotalQtyInvd);
            this.pnlOSDReport.Controls.Add(this.lblOSDRTotalQtyRec);
            this.pnlOSDReport.Controls.Add(this.lblOSDRTotalQtyOrd);
            this.pnlOSDReport.Controls.Add(this.panel1);
            this.pnlOSDReport.Controls.Add(this.lblOSDRSummary);
            this.pnlOSDReport.Controls.Add(this.pnlOSDRTotalLine);
            this.pnlOSDReport.Controls.Add(this.lblOSDRTotal);
            this.pnlOSDReport.Controls.Add(this.lblOSDRDirectShipIcon);
            this.pnlOSDReport.Controls.Add(this.lblDirectShip);
            this.pnlOSDReport.Controls.Add(this.lblOSDRunDateValue);
            this.pnlOSDReport.Controls.Add(this.lblOSDRRunDate);
            this.pnlOSDReport.Controls.Add(this.dgvOSDReport);
            this.pnlOSDReport.Controls.Add(this.pnlLine);
            this.pnlOSDReport.Controls.Add(this.lblDamaged);
            this.pnlOSDReport.Controls.Add(this.lblTitle);
            this.pnlOSDReport.Location = new System.Drawing.Point(1, 3);
            this.pnlOSDReport.Name = "pnlOSDReport";
            this.pnlOSDReport.Size = new System.Drawing.Size(1118, 499);
            this.pnlOSDReport.TabIndex = 0;
            // 
            // lblOSDRSummaryTotDmg
            // 
            this.lblOSDRSummaryTotDmg.AutoSize = true;
            this.lblOSDRSummaryTotDmg.Location = new System.Drawing.Point(825, 368);
            this.lblOSDRSummaryTotDmg.Name = "lblOSDRSummaryTotDmg";
            this.lblOSDRSummaryTotDmg.Size = new System.Drawing.Size(13, 13);
            this.lblOSDRSummaryTotDmg.TabIndex = 30;
            this.lblOSDRSummaryTotDmg.Text = "0";
            // 
            // lblOSDRSummaryDistDmg
            // 
            this.lblOSDRSummaryDistDmg.AutoSize = true;
            this.lblOSDRSummaryDistDmg.Location = new System.Drawing.Point(731, 368);
            this.lblOSDRSummaryDistDmg.Name = "lblOSDRSummaryDistDmg";
            this.lblOSDRSummaryDistDmg.Size = new System.Drawing.Size(13, 13);
            this.lblOSDRSummaryDistDmg.TabIndex = 29;
            this.lblOSDRSummaryDistDmg.Text = "0";
            // 
            // lblOSDRSummaryPrintDmg
            // 
            this.lblOSDRSummaryPrintDmg.AutoSize = true;
            this.lblOSDRSummaryPrintDmg.Location = new System.Drawing.Point(685, 368);
            this.lblOSDRSummaryPrintDmg.Name = "lblOSDRSummaryPrintDmg";
            this.lblOSDRSummaryPrintDmg.Size = new System.Drawing.Size(13, 13);
            this.lblOSDRSummaryPrintDmg.TabIndex = 28;
            this.lblOSDRSummaryPrintDmg.Text = "0";
            // 
            // lblOSDRSummaryTotShort
            // 
            this.lblOSDRSummaryTotShort.AutoSize = true;
            this.lblOSDRSummaryTotShort.Location = new System.Drawing.Point(635, 368);
            this.lblOSDRSummaryTotShort.Name = "lblOSDRSummaryTotShort";
            this.lblOSDRSummaryTotShort.Size = new System.Drawing.Size(13, 13);
            this.lblOSDRSummaryTotShort.TabIndex = 27;
            this.lblOSDRSummaryTotShort.Text = "0";
            // 
            // lblOSDRSummaryShipShort
            // 
            this.lblOSDRSummaryShipShort.AutoSize = true;
            this.lblOSDRSummaryShipShort.Location = new System.Drawing.Point(579, 368);
            this.lblOSDRSummaryShipShort.Name = "lblOSDRSummaryShipShort";
            this.lblOSDRSummaryShipShort.Size = new System.Drawing.Size(13, 13);
            this.lblOSDRSummaryShipShort.TabIndex = 26;
            this.lblOSDRSummaryShipShort.Text = "0";
            // 
            // lblOSDRSummaryDistShort
            // 
            this.lblOSDRSummaryDistShort.AutoSize = true;
            this.lblOSDRSummaryDistShort.Location = new System.Drawing.Point(529, 368);
            this.lblOSDRSummaryDistShort.Name = "lblOSDRSummaryDistShort";
            this.lblOSDRSummaryDistShort.Size = new System.Drawing.Size(13, 13);
            this.lblOSDRSummaryDistShort.TabIndex = 25;
            this.lblOSDRSummaryDistShort.Text = "0";
            // 
            // lblOSDRSummaryQtyOver
            // 
            this.lblOSDRSummaryQtyOver.AutoSize = true;
            this.lblOSDRSummaryQtyOver.Location = new System.Drawing.Point(486, 368);
            this.lblOSDRSummaryQtyOver.Name = "lblOSDRSummaryQtyOver";
            this.lblOSDRSummaryQtyOver.Size = new System.Drawing.Size(13, 13);
            this.lblOSDRSummaryQtyOver.TabIndex = 24;
            this.lblOSDRSummaryQtyOver.Text = "0";
            // 
            // lblOSDRSummaryShipDmg
            // 
            this.lblOSDRSummaryShipDmg.AutoSize = true;
            this.lblOSDRSummaryShipDmg.Location = new System.Drawing.Point(782, 368);
            this.lblOSDRSummaryShipDmg.Name = "lblOSDRSummaryShipDmg";
            this.lblOSDRSummaryShipDmg.Size = new System.Drawing.Size(13, 13);
            this.lblOSDRSummaryShipDmg.TabIndex = 23;
            this.lblOSDRSummaryShipDmg.Text = "0";
            // 
            // lblOSDRTotalTotDmg
            // 
            this.lblOSDRTotalTotDmg.AutoSize = true;
            this.lblOSDRTotalTotDmg.Location = new System.Drawing.Point(825, 329);
            this.lblOSDRTotalTotDmg.Name = "lblOSDRTotalTotDmg";
            this.lblOSDRTotalTotDmg.Size = new System.Drawing.Size(13, 13);
            this.lblOSDRTotalTotDmg.TabIndex = 22;
            this.lblOSDRTotalTotDmg.Text = "0";
            // 
            // lblOSDRTotalShipDmg
            // 
            this.lblOSDRTotalShipDmg.AutoSize = true;
            this.lblOSDRTotalShipDmg.Location = new System.Drawing.Point(780, 329);
            this.lblOSDRTotalShipDmg.Name = "lblOSDRTotalShipDmg";
            this.lblOSDRTotalShipDmg.Size = new System.Drawing.Size(13, 13);
            this.lblOSDRTotalShipDmg.TabIndex = 21;
            this.lblOSDRTotalShipDmg.Text = "0";
            // 
            // lblOSDRTotalDistDmg
            // 
            this.lblOSDRTotalDistDmg.AutoSize = true;
            this.lblOSDRTotalDistDmg.Location = new System.Drawing.Point(730, 329);
            this.lblOSDRTotalDistDmg.Name = "lblOSDRTotalDistDmg";
            this.lblOSDRTotalDistDmg.Size = new System.Drawing.Size(13, 13);
            this.lblOSDRTotalDistDmg.TabIndex = 20;
            this.lblOSDRTotalDistDmg.Text = "0";
            // 
            // lblOSDRTotalPrintDmg
            // 
            this.lblOSDRTotalPrintDmg.AutoSize = true;
            this.lblOSDRTotalPrintDmg.Location = new System.Drawing.Point(683, 329);
            this.lblOSDRTotalPrintDmg.Name = "lblOSDRTotalPrintDmg";
            this.lblOSDRTotalPrintDmg.Size = new System.Drawing.Size(13, 13);
            this.lblOSDRTotalPrintDmg.TabIndex = 19;
            this.lblOSDRTotalPrintDmg.Text = "0";
            // 
            // lblOSDRTotalTotShort
            // 
            this.lblOSDRTotalTotShort.AutoSize = true;
            this.lblOSDRTotalTotShort.Location = new System.Drawing.Point(634, 329);
            this.lblOSDRTotalTotShort.Name = "lblOSDRTotalTotShort";
            this.lblOSDRTotalTotShort.Size = new System.Drawing.Size(13, 13);
            this.lblOSDRTotalTotShort.TabIndex = 18;
            this.lblOSDRTotalTotShort.Text = "0";
            // 
            // lblOSDRTotalShipShort
            // 
            this.lblOSDRTotalShipShort.AutoSize = true;
            this.lblOSDRTotalShipShort.Location = new System.Drawing.Point(578, 329);
            this.lblOSDRTotalShipShort.Name = "lblOSDRTotalShipShort";
            this.lblOSDRTotalShipShort.Size = new System.Drawing.Size(13, 13);
            this.lblOSDRTotalShipShort.TabIndex = 17;
            this.lblOSDRTotalShipShort.Text = "0";
            // 
            // lblOSDRTotalDistShort
            // 
            this.lblOSDRTotalDistShort.AutoSize = true;
            this.lblOSDRTotalDistShort.Location = new System.Drawing.Point(528, 329);
            this.lblOSDRTotalDistShort.Name = "lblOSDRTotalDistShort";
            this.lblOSDRTotalDistShort.Size = new System.Drawing.Size(13, 13);
            this.lblOSDRTotalDistShort.TabIndex = 16;
            this.lblOSDRTotalDistShort.Text = "0";
            // 
            // lblOSDRTotalQtyOver
            // 
            this.lblOSDRTotalQtyOver.AutoSize = true;
            this.lblOSDRTotalQtyOver.Location = new System.Drawing.Point(486, 329);
            this.lblOSDRTotalQtyOver.Name = "lblOSDRTotalQtyOver";
            this.lblOSDRTotalQtyOver.Size = new System.Drawing.Size(13, 13);
            this.lblOSDRTotalQtyOver.TabIndex = 15;
            this.lblOSDRTotalQtyOver.Text = "0";
            // 
            // lblOSDRTotalQtyInvd
            // 
            this.lblOSDRTotalQtyInvd.AutoSize = true;
            this.lblOSDRTotalQtyInvd.Location = new System.Drawing.Point(422, 329);
            this.lblOSDRTotalQtyInvd.Name = "lblOSDRTotalQtyInvd";
            this.lblOSDRTotalQtyInvd.Size = new System.Drawing.Size(13, 13);
            this.lblOSDRTotalQtyInvd.TabIndex = 14;
            this.lblOSDRTotalQtyInvd.Text = "0";
            // 
            // lblOSDRTotalQtyRec
            // 
            this.lblOSDRTotalQtyRec.AutoSize = true;
            this.lblOSDRTotalQtyRec.Location = new System.Drawing.Point(375, 329);
            this.lblOSDRTotalQtyRec.Name = "lblOSDRTotalQtyRec";
            this.lblOSDRTotalQtyRec.Size = new System.Drawing.Size(13, 13);
            this.lblOSDRTotalQtyRec.TabIndex = 13;
            this.lblOSDRTotalQtyRec.Text = "0";
            // 
            // lblOSDRTotalQtyOrd
            // 
            this.lblOSDRTotalQtyOrd.AutoSize = true;
            this.lblOSDRTotalQtyOrd.Location = new System.Drawing.Point(326, 329);
            this.lblOSDRTotalQtyOrd.Name = "lblOSDRTotalQtyOrd";
            this.lblOSDRTotalQtyOrd.Size = new System.Drawing.Size(13, 13);
            this.lblOSDRTotalQtyOrd.TabIndex = 12;
            this.lblOSDRTotalQtyOrd.Text = "0";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(486, 357);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(360, 3);
            this.panel1.TabIndex = 11;
            // 
            // lblOSDRSummary
            // 
            this.lblOSDRSummary.AutoSize = true;
            this.lblOSDRSummary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOSDRSummary.Location = new System.Drawing.Point(398, 368);
            this.lblOSDRSummary.Name = "lblOSDRSummary";
            this.lblOSDRSummary.Size = new System.Drawing.Size(61, 13);
            this.lblOSDRSummary.TabIndex = 10;
            this.lblOSDRSummary.Text = "Summary:";
            // 
            // pnlOSDRTotalLine
            // 
            this.pnlOSDRTotalLine.BackColor = System.Drawing.Color.Black;
            this.pnlOSDRTotalLine.Location = new System.Drawing.Point(323, 320);
            this.pnlOSDRTotalLine.Name = "pnlOSDRTotalLine";
            this.pnlOSDRTotalLine.Size = new System.Drawing.Size(520, 3);
            this.pnlOSDRTotalLine.TabIndex = 9;
            // 
            // lblOSDRTotal
            // 
            this.lblOSDRTotal.AutoSize = true;
            this.lblOSDRTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOSDRTotal.Location = new System.Drawing.Point(258, 329);
            this.lblOSDRTotal.Name = "lblOSDRTotal";
            this.lblOSDRTotal.Size = new System.Drawing.Size(46, 13);
            this.lblOSDRTotal.TabIndex = 8;
            this.lblOSDRTotal.Text = "Totals:";
            // 
            // lblOSDRDirectShipIcon
            // 
            this.lblOSDRDirectShipIcon.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOSDRDirectShipIcon.Location = new System.Drawing.Point(495, 478);
            this.lblOSDRDirectShipIcon.Name = "lblOSDRDirectShipIcon";
            this.lblOSDRDirectShipIcon.Size = new System.Drawing.Size(25, 13);
            this.lblOSDRDirectShipIcon.TabIndex = 7;
            this.lblOSDRDirectShipIcon.Text = "*";
            this.lblOSDRDirectShipIcon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDirectShip
            // 
            this.lblDirectShip.AutoSize = true;
            this.lblDirectShip.Location = new System.Drawing.Point(517, 479);
            this.lblDirectShip.Name = "lblDirectShip";
            this.lblDirectShip.Size = new System.Drawing.Size(65, 13);
            this.lblDirectShip.TabIndex = 6;
            this.lblDirectShip.Text = "= DirectShip";
            // 
            // lblOSDRunDateValue
            // 
            this.lblOSDRunDateValue.AutoSize = true;
            this.lblOSDRunDateValue.Location = new System.Drawing.Point(71, 479);
            this.lblOSDRunDateValue.Name = "lblOSDRunDateValue";
            this.lblOSDRunDateValue.Size = new System.Drawing.Size(104, 13);
            this.lblOSDRunDateValue.TabIndex = 5;
            this.lblOSDRunDateValue.Text = "5/18/2021 13:35:09";
            // 
            // lblOSDRRunDate
            // 
            this.lblOSDRRunDate.AutoSize = true;
            this.lblOSDRRunDate.Location = new System.Drawing.Point(8, 479);
            this.lblOSDRRunDate.Name = "lblOSDRRunDate";
            this.lblOSDRRunDate.Size = new System.Drawing.Size(56, 13);
            this.lblOSDRRunDate.TabIndex = 4;
            this.lblOSDRRunDate.Text = "Run Date:";
            // 
            // dgvOSDReport
            // 
            this.dgvOSDReport.AllowUserToAddRows = false;
            this.dgvOSDReport.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvOSDReport.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOSDReport.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvOSDReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOSDReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnOSDRItemNumber,
            this.ColumnOSDRItemDesc,
            this.ColumnOSDRQtyOrd,
            this.ColumnOSDRQtyRec,
            this.ColumnOSDRQtyInvd,
            this.ColumnOSDRQtyOver,
            this.ColumnOSDRDistSort,
            this.ColumnOSDRShipSort,
            this.ColumnOSDRTotSort,
            this.ColumnOSDRPrintDmg,
            this.ColumnOSDRDistDmg,
            this.ColumnOSDRShipDmg,
            this.ColumnOSDRTotDmg,
            this.ColumnOSDRNotes,
            this.ColumnOSDREmer,
            this.ColumnOSDRCredOnly,
            this.ColumnOSDRAllowBO});
            this.dgvOSDReport.Location = new System.Drawing.Point(7, 97);
            this.dgvOSDReport.Name = "dgvOSDReport";
            this.dgvOSDReport.RowHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
            this.dgvOSDReport.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvOSDReport.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
            this.dgvOSDReport.Size = new System.Drawing.Size(1054, 213);
            this.dgvOSDReport.TabIndex = 3;
            // 
            // ColumnOSDRItemNumber
            // 
            this.ColumnOSDRItemNumber.HeaderText = "Item Number";
            this.ColumnOSDRItemNumber.Name = "ColumnOSDRItemNumber";
            this.ColumnOSDRItemNumber.ReadOnly = true;
            // 
            // ColumnOSDRItemDesc
            // 
            this.ColumnOSDRItemDesc.HeaderText = "Item Description";
            this.ColumnOSDRItemDesc.Name = "ColumnOSDRItemDesc";
            this.ColumnOSDRItemDesc.ReadOnly = true;
            this.ColumnOSDRItemDesc.Width = 200;
            // 
            // ColumnOSDRQtyOrd
            // 
            this.ColumnOSDRQtyOrd.HeaderText = "Qty Ord";
            this.ColumnOSDRQtyOrd.Name = "ColumnOSDRQtyOrd";
            this.ColumnOSDRQtyOrd.Width = 50;
            // 
            // ColumnOSDRQtyRec
            // 
            this.ColumnOSDRQtyRec.HeaderText = "Qty Rec";
            this.ColumnOSDRQtyRec.Name = "ColumnOSDRQtyRec";
            this.ColumnOSDRQtyRec.Width = 50;
            // 
            // ColumnOSDRQtyInvd
            // 
            this.ColumnOSDRQtyInvd.HeaderText = "Qty Invd";
            this.ColumnOSDRQtyInvd.Name = "ColumnOSDRQtyInvd";
            this.ColumnOSDRQtyInvd.Width = 50;
            // 
            // ColumnOSDRQtyOver
            // 
            this.ColumnOSDRQtyOver.HeaderText = "Qty Over";
            this.ColumnOSDRQtyOver.Name = "ColumnOSDRQtyOver";
            this.ColumnOSDRQtyOver.Width = 50;
            // 
            // ColumnOSDRDistSort
            // 
            this.ColumnOSDRDistSort.HeaderText = "Dist Sort";
            this.ColumnOSDRDistSort.Name = "ColumnOSDRDistSort";
            this.ColumnOSDRDistSort.Width = 50;
            // 
            // ColumnOSDRShipSort
            // 
            this.ColumnOSDRShipSort.HeaderText = "Ship Sort";
            this.ColumnOSDRShipSort.Name = "ColumnOSDRShipSort";
            this.ColumnOSDRShipSort.Width = 50;
            // 
            // ColumnOSDRTotSort
            // 
            this.ColumnOSDRTotSort.HeaderText = "Tot Sort";
            this.ColumnOSDRTotSort.Name = "ColumnOSDRTotSort";
            this.ColumnOSDRTotSort.Width = 50;
            // 
            // ColumnOSDRPrintDmg
            // 
            this.ColumnOSDRPrintDmg.HeaderText = "Print Dmg";
            this.ColumnOSDRPrintDmg.Name = "ColumnOSDRPrintDmg";
            this.ColumnOSDRPrintDmg.Width = 50;
            // 
            // ColumnOSDRDistDmg
            // 
            this.ColumnOSDRDistDmg.HeaderText = "Dist Dmg";
            this.ColumnOSDRDistDmg.Name = "ColumnOSDRDistDmg";
            this.ColumnOSDRDistDmg.Width = 50;
            // 
            // ColumnOSDRShipDmg
            // 
            this.ColumnOSDRShipDmg.HeaderText = "Ship Dmg";
            this.ColumnOSDRShipDmg.Name = "ColumnOSDRShipDmg";
            this.ColumnOSDRShipDmg.Width = 50;
            // 
            // ColumnOSDRTotDmg
            // 
            this.ColumnOSDRTotDmg.HeaderText = "Tot Dmg";
            this.ColumnOSDRTotDmg.Name = "ColumnOSDRTotDmg";
            this.ColumnOSDRTotDmg.Width = 50;
            // 
            // ColumnOSDRNotes
            // 
            this.ColumnOSDRNotes.HeaderText = "Notes?";
            this.ColumnOSDRNotes.Image = global::QuariRel.Properties.Resources.Button_Close_icon;
            this.ColumnOSDRNotes.Name = "ColumnOSDRNotes";
            this.ColumnOSDRNotes.Width = 50;
            // 
            // ColumnOSDREmer
            // 
            this.ColumnOSDREmer.HeaderText = "Emer?";
            this.ColumnOSDREmer.Name = "ColumnOSDREmer";
            this.ColumnOSDREmer.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnOSDREmer.Width = 50;
            // 
            // ColumnOSDRCredOnly
            // 
            this.ColumnOSDRCredOnly.HeaderText = "Cred Only?";
            this.ColumnOSDRCredOnly.Name = "ColumnOSDRCredOnly";
            this.ColumnOSDRCredOnly.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnOSDRCredOnly.Width = 50;
            // 
            // ColumnOSDRAllowBO
            // 
            this.ColumnOSDRAllowBO.HeaderText = "Allow B/O?";
            this.ColumnOSDRAllowBO.Name = "ColumnOSDRAllowBO";
            this.ColumnOSDRAllowBO.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnOSDRAllowBO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColumnOSDRAllowBO.Width = 50;
            // 
            // pnlLine
            // 
            this.pnlLine.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.pnlLine.Location = new System.Drawing.Point(7, 88);
            this.pnlLine.Name = "pnlLine";
            this.pnlLine.Size = new System.Drawing.Size(1054, 3);
            this.pnlLine.TabIndex = 2;
            // 
            // lblDamaged
            // 
            this.lblDamaged.AutoSize = true;
            this.lblDamaged.Font = new System.Drawing.Font("Arial Black", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDamaged.Location = new System.Drawing.Point(3, 66);
            this.lblDamaged.Name = "lblDamaged";
            this.lblDamaged.Size = new System.Drawing.Size(79, 19);
            this.lblDamaged.TabIndex = 1;
            this.lblDamaged.Text = "Damaged";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Arial Black", 22.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(134, 6);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(722, 42);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Over, Short and Damaged Receiving Report";
            // 
            // btnOSDRPrintReport
            // 
            this.btnOSDRPrintReport.AutoSize = true;
            this.btnOSDRPrintReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOSDRPrintReport.Location = new System.Drawing.Point(7, 508);
            this.btnOSDRPrintReport.Name = "btnOSDRPrintReport";
            this.btnOSDRPrintReport.Size = new System.Drawing.Size(109, 26);
            this.btnOSDRPrintReport.TabIndex = 67;
            this.btnOSDRPrintReport.Text = "Print Report";
            this.btnOSDRPrintReport.UseVisualStyleBackColor = true;
            this.btnOSDRPrintReport.Click += new System.EventHandler(this.btnOSDRPrintReport_Click);
            // 
            // btnOSDREdit
            // 
            this.btnOSDREdit.AutoSize = true;
            this.btnOSDREdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOSDREdit.Location = new System.Drawing.Point(122, 508);
            this.btnOSDREdit.Name = "btnOSDREdit";
            this.btnOSDREdit.Size = new System.Drawing.Size(109, 26);
            this.btnOSDREdit.TabIndex = 68;
            this.btnOSDREdit.Text = "Edit OSDs";
            this.btnOSDREdit.UseVisualStyleBackColor = true;
            this.btnOSDREdit.Click += new System.EventHandler(this.btnOSDREdit_Click);
            // 
            // OSDprintDocument1
            // 
            this.OSDprintDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.OSDprintDocument1_PrintPage);
            // 
            // OSDprintPreviewDialog1
            // 
            this.OSDprintPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.OSDprintPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.OSDprintPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.OSDprintPreviewDialog1.Document = this.OSDprintDocument1;
            this.OSDprintPreviewDialog1.Enabled = true;
            this.OSDprintPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("OSDprintPreviewDialog1.Icon")));
            this.OSDprintPreviewDialog1.Name = "OSDprintPreviewDialog1";
            this.OSDprintPreviewDialog1.Visible = false;
            // 
            // frmOSDReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(1121, 538);
            this.Controls.Add(this.btnOSDREdit);
            this.Controls.Add(this.btnOSDRPrintReport);
            this.Controls.Add(this.pnlOSDReport);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1137, 577);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1137, 577);
            this.Name = "frmOSDReport";
            this.Text = "OSD Report";
            this.pnlOSDReport.ResumeLayout(false);
            this.pnlOSDReport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOSDReport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel pnlOSDReport;
        private System.Windows.Forms.DataGridView dgvOSDReport;
        private System.Windows.Forms.Panel pnlLine;
        private System.Windows.Forms.Label lblDamaged;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOSDRItemNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOSDRItemDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOSDRQtyOrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOSDRQtyRec;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOSDRQtyInvd;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOSDRQtyOver;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOSDRDistSort;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOSDRShipSort;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOSDRTotSort;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOSDRPrintDmg;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOSDRDistDmg;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOSDRShipDmg;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOSDRTotDmg;
        private System.Windows.Forms.DataGridViewImageColumn ColumnOSDRNotes;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnOSDREmer;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnOSDRCredOnly;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnOSDRAllowBO;
        private System.Windows.Forms.Button btnOSDRPrintReport;
        private System.Windows.Forms.Label lblOSDRDirectShipIcon;
        private System.Windows.Forms.Label lblDirectShip;
        private System.Windows.Forms.Label lblOSDRunDateValue;
        private System.Windows.Forms.Label lblOSDRRunDate;
        private System.Windows.Forms.Button btnOSDREdit;
        private System.Windows.Forms.Label lblOSDRTotal;
        private System.Windows.Forms.Panel pnlOSDRTotalLine;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblOSDRSummary;
        private System.Windows.Forms.Label lblOSDRTotalQtyOrd;
        private System.Windows.Forms.Label lblOSDRSummaryTotDmg;
        private System.Windows.Forms.Label lblOSDRSummaryDistDmg;
        private System.Windows.Forms.Label lblOSDRSummaryPrintDmg;
        private System.Windows.Forms.Label lblOSDRSummaryTotShort;
        private System.Windows.Forms.Label lblOSDRSummaryShipShort;
        private System.Windows.Forms.Label lblOSDRSummaryDistShort;
        private System.Windows.Forms.Label lblOSDRSummaryQtyOver;
        private System.Windows.Forms.Label lblOSDRSummaryShipDmg;
        private System.Windows.Forms.Label lblOSDRTotalTotDmg;
        private System.Windows.Forms.Label lblOSDRTotalShipDmg;
        private System.Windows.Forms.Label lblOSDRTotalDistDmg;
        private System.Windows.Forms.Label lblOSDRTotalPrintDmg;
        private System.Windows.Forms.Label lblOSDRTotalTotShort;
        private System.Windows.Forms.Label lblOSDRTotalShipShort;
        private System.Windows.Forms.Label lblOSDRTotalDistShort;
        private System.Windows.Forms.Label lblOSDRTotalQtyOver;
        private System.Windows.Forms.Label lblOSDRTotalQtyInvd;
        private System.Windows.Forms.Label lblOSDRTotalQtyRec;
        private System.Drawing.Printing.PrintDocument OSDprintDocument1;
        private System.Windows.Forms.PrintPreviewDialog OSDprintPreviewDialog1;
    }
}

namespace QuariRel
{
    partial class frmBatchSubEntry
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBatchSubEntry));
            this.dgvBSEAvailableSeries = new System.Windows.Forms.DataGridView();
            this.Column_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnSeriesCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnFrequency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnMaxQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBSESubscribeSeries = new System.Windows.Forms.DataGridView();
            this.ColumnSS_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnSSDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnSSSeriesCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnSSFrequency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnSSQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnBSEBack = new System.Windows.Forms.Button();
            this.btnBSEForwardAll = new System.Windows.Forms.Button();
            this.btnBSEForward = new System.Windows.Forms.Button();
            this.btnBSEOk = new System.Windows.Forms.Button();
            this.btnBSMJumpTo = new System.Windows.Forms.Button();
            this.txtBSEJumpTo = new System.Windows.Forms.TextBox();
            this.btnBSECancel = new System.Windows.Forms.Button();
            this.btnBSEPrintSubSeries = new System.Windows.Forms.Button();
            this.btnBSESortSubSeries = new System.Windows.Forms.Button();
            this.BatchSubEntryPrintPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.BatchSubEntryPrintDocument = new System.Drawing.Printing.PrintDocument();
            this.btnBSMRefresh = new System.Windows.Forms.Button();
            this.lblBSMSearchFor = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBSEAvailableSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBSESubscribeSeries)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvBSEAvailableSeries
            // 
            this.dgvBSEAvailableSeries.AllowUserToAddRows = false;
            this.dgvBSEAvailableSeries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBSEAvailableSeries.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Id,
            this.columnDescription,
            this.columnSeriesCode,
            this.columnFrequency,
            this.columnMaxQty});
            this.dgvBSEAvailableSeries.Location = new System.Drawing.Point(10, 24);
            this.dgvBSEAvailableSeries.MultiSelect = false;
            this.dgvBSEAvailableSeries.Name = "dgvBSEAvailableSeries";
            this.dgvBSEAvailableSeries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBSEAvailableSeries.Size = new System.Drawing.Size(555, 397);
            this.dgvBSEAvailableSeries.TabIndex = 0;
            // 
            // Column_Id
            // 
            this.Column_Id.Frozen = true;
            this.Column_Id.HeaderText = "_Id";
            this.Column_Id.Name = "Column_Id";
            this.Column_Id.Visible = false;
            this.Column_Id.Width = 5;
            // 
            // columnDescription
            // 
            this.columnDescription.Frozen = true;
            this.columnDescription.HeaderText = "Description";
            this.columnDescription.Name = "columnDescription";
            this.columnDescription.ReadOnly = true;
            this.columnDescription.Width = 280;
            // 
            // columnSeriesCode
            // 
            this.columnSeriesCode.Frozen = true;
            this.columnSeriesCode.HeaderText = "Series Cd";
            this.columnSeriesCode.Name = "columnSeriesCode";
            this.columnSeriesCode.ReadOnly = true;
            this.columnSeriesCode.Width = 90;
            // 
            // columnFrequency
            // 
            this.columnFrequency.Frozen = true;
            this.columnFrequency.HeaderText = "Frequency";
            this.columnFrequency.Name = "columnFrequency";
            this.columnFrequency.ReadOnly = true;
            this.columnFrequency.Width = 80;
            // 
            // columnMaxQty
            // 
            this.columnMaxQty.Frozen = true;
            this.columnMaxQty.HeaderText = "Max#";
            this.columnMaxQty.Name = "columnMaxQty";
            this.columnMaxQty.ReadOnly = true;
            this.columnMaxQty.Width = 40;
            // 
            // dgvBSESubscribeSeries
            // 
            this.dgvBSESubscribeSeries.AllowUserToAddRows = false;
            this.dgvBSESubscribeSeries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBSESubscribeSeries.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnSS_Id,
            this.columnSSDescription,
            this.columnSSSeriesCode,
            this.columnSSFrequency,
            this.columnSSQty});
            this.dgvBSESubscribeSeries.Location = new System.Drawing.Point(633, 24);
            this.dgvBSESubscribeSeries.MultiSelect = false;
            this.dgvBSESubscribeSeries.Name = "dgvBSESubscribeSeries";
            this.dgvBSESubscribeSeries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBSESubscribeSeries.Size = new System.Drawing.Size(524, 397);
            this.dgvBSESubscribeSeries.TabIndex = 1;
            // 
            // ColumnSS_Id
            // 
            this.ColumnSS_Id.Frozen = true;
            this.ColumnSS_Id.HeaderText = "_Id";
            this.ColumnSS_Id.Name = "ColumnSS_Id";
            this.ColumnSS_Id.Visible = false;
            this.ColumnSS_Id.Width = 5;
            // 
            // columnSSDescription
            // 
            this.columnSSDescription.Frozen = true;
            this.columnSSDescription.HeaderText = "Description";
            this.columnSSDescription.Name = "columnSSDescription";
            this.columnSSDescription.ReadOnly = true;
            this.columnSSDescription.Width = 260;
            // 
            // columnSSSeriesCode
            // 
            this.columnSSSeriesCode.Frozen = true;
            this.columnSSSeriesCode.HeaderText = "Series Cd";
            this.columnSSSeriesCode.Name = "columnSSSeriesCode";
            this.columnSSSeriesCode.ReadOnly = true;
            this.columnSSSeriesCode.Width = 90;
            // 
            // columnSSFrequency
            // 
            this.columnSSFrequency.Frozen = true;
            this.columnSSFrequency.HeaderText = "Frequency";
            this.columnSSFrequency.Name = "columnSSFrequency";
            this.columnSSFrequency.ReadOnly = true;
            this.columnSSFrequency.Width = 80;
            // 
            // columnSSQty
            // 
            this.columnSSQty.Frozen = true;
            this.columnSSQty.HeaderText = "Qty";
            this.columnSSQty.Name = "columnSSQty";
            this.columnSSQty.Width = 40;
            // 
            // btnBSEBack
            // 
            this.btnBSEBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBSEBack.Location = new System.Drawing.Point(571, 114);
            this.btnBSEBack.Name = "btnBSEBack";
            this.btnBSEBack.Size = new System.Drawing.Size(55, 33);
            this.btnBSEBack.TabIndex = 2;
            this.btnBSEBack.Text = ">";
            this.btnBSEBack.UseVisualStyleBackColor = true;
            this.btnBSEBack.Click += new System.EventHandler(this.btnBSEForward_Click);
            // 
            // btnBSEForwardAll
            // 
            this.btnBSEForwardAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBSEForwardAll.Location = new System.Drawing.Point(571, 216);
            this.btnBSEForwardAll.Name = "btnBSEForwardAll";
            this.btnBSEForwardAll.Size = new System.Drawing.Size(55, 36);
            this.btnBSEForwardAll.TabIndex = 3;
            this.btnBSEForwardAll.Text = "<<";
            this.btnBSEForwardAll.UseVisualStyleBackColor = true;
            this.btnBSEForwardAll.Click += new System.EventHandler(this.btnBSEForwardAll_Click);
            // 
            // btnBSEForward
            // 
            this.btnBSEForward.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBSEForward.Location = new System.Drawing.Point(571, 316);
            this.btnBSEForward.Name = "btnBSEForward";
            this.btnBSEForward.Size = new System.Drawing.Size(55, 33);
            this.btnBSEForward.TabIndex = 4;
            this.btnBSEForward.Text = "<";
            this.btnBSEForward.UseVisualStyleBackColor = true;
            this.btnBSEForward.Click += new System.EventHandler(this.btnBSEBack_Click);
            // 
            // btnBSEOk
            // 
            this.btnBSEOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBSEOk.Location = new System.Drawing.Point(618, 432);
            this.btnBSEOk.Name = "btnBSEOk";
            this.btnBSEOk.Size = new System.Drawing.Size(75, 23);
            this.btnBSEOk.TabIndex = 5;
            this.btnBSEOk.Text = "Save";
            this.btnBSEOk.UseVisualStyleBackColor = true;
            this.btnBSEOk.Click += new System.EventHandler(this.btnBSEOk_Click);
            // 
            // btnBSMJumpTo
            // 
            this.btnBSMJumpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBSMJumpTo.Location = new System.Drawing.Point(383, 432);
            this.btnBSMJumpTo.Name = "btnBSMJumpTo";
            this.btnBSMJumpTo.Size = new System.Drawing.Size(75, 23);
            this.btnBSMJumpTo.TabIndex = 6;
            this.btnBSMJumpTo.Text = "Jump To";
            this.btnBSMJumpTo.UseVisualStyleBackColor = true;
            this.btnBSMJumpTo.Click += new System.EventHandler(this.btnBSMJumpTo_Click);
            // 
            // txtBSEJumpTo
            // 
            this.txtBSEJumpTo.Location = new System.Drawing.Point(108, 432);
            this.txtBSEJumpTo.Multiline = true;
            this.txtBSEJumpTo.Name = "txtBSEJumpTo";
            this.txtBSEJumpTo.Size = new System.Drawing.Size(257, 23);
            this.txtBSEJumpTo.TabIndex = 7;
            this.txtBSEJumpTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBSEJumpTo_KeyDown);
            // 
            // btnBSECancel
            // 
            this.btnBSECancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBSECancel.Location = new System.Drawing.Point(1082, 431);
            this.btnBSECancel.Name = "btnBSECancel";
            this.btnBSECancel.Size = new System.Drawing.Size(75, 23);
            this.btnBSECancel.TabIndex = 8;
            this.btnBSECancel.Text = "Cancel";
            this.btnBSECancel.UseVisualStyleBackColor = true;
            this.btnBSECancel.Click += new System.EventHandler(this.btnBSECancel_Click);
            // 
            // btnBSEPrintSubSeries
            // 
            this.btnBSEPrintSubSeries.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBSEPrintSubSeries.Location = new System.Drawing.Point(898, 431);
            this.btnBSEPrintSubSeries.Name = "btnBSEPrintSubSeries";
            this.btnBSEPrintSubSeries.Size = new System.Drawing.Size(164, 23);
            this.btnBSEPrintSubSeries.TabIndex = 9;
            this.btnBSEPrintSubSeries.Text = "Print Subscribed Series";
            this.btnBSEPrintSubSeries.UseVisualStyleBackColor = true;
            this.btnBSEPrintSubSeries.Click += new System.EventHandler(this.btnBSEPrintSubSeries_Click);
            // 
            // btnBSESortSubSeries
            // 
            this.btnBSESortSubSeries.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBSESortSubSeries.Location = new System.Drawing.Point(705, 432);
            this.btnBSESortSubSeries.Name = "btnBSESortSubSeries";
            this.btnBSESortSubSeries.Size = new System.Drawing.Size(171, 23);
            this.btnBSESortSubSeries.TabIndex = 10;
            this.btnBSESortSubSeries.Text = "Sort Subscribed Series";
            this.btnBSESortSubSeries.UseVisualStyleBackColor = true;
            this.btnBSESortSubSeries.Visible = false;
            this.btnBSESortSubSeries.Click += new System.EventHandler(this.btnBSESortSubSeries_Click);
            // 
            // BatchSubEntryPrintPreviewDialog
            // 
            this.BatchSubEntryPrintPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.BatchSubEntryPrintPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.BatchSubEntryPrintPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
            this.BatchSubEntryPrintPreviewDialog.Document = this.BatchSubEntryPrintDocument;
            this.BatchSubEntryPrintPreviewDialog.Enabled = true;
            this.BatchSubEntryPrintPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("BatchSubEntryPrintPreviewDialog.Icon")));
            this.BatchSubEntryPrintPreviewDialog.Name = "BatchSubEntryPrintPreviewDialog";
            this.BatchSubEntryPrintPreviewDialog.Visible = false;
            // 
            // BatchSubEntryPrintDocument
            // 
            this.BatchSubEntryPrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.BatchSubEntryPrintDocument_PrintPage);
            // 
            // btnBSMRefresh
            // 
            this.btnBSMRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBSMRefresh.Location = new System.Drawing.Point(488, 433);
            this.btnBSMRefresh.Name = "btnBSMRefresh";
            this.btnBSMRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnBSMRefresh.TabIndex = 11;
            this.btnBSMRefresh.Text = "Refresh";
            this.btnBSMRefresh.UseVisualStyleBackColor = true;
            this.btnBSMRefresh.Click += new System.EventHandler(this.btnBSMRefresh_Click);
            // 
            // lblBSMSearchFor
            // 
            this.lblBSMSearchFor.AutoSize = true;
            this.lblBSMSearchFor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBSMSearchFor.Location = new System.Drawing.Point(32, 436);
            this.lblBSMSearchFor.Name = "lblBSMSearchFor";
            this.lblBSMSearchFor.Size = new System.Drawing.Size(70, 13);
            this.lblBSMSearchFor.TabIndex = 12;
            this.lblBSMSearchFor.Text = "Search for:";
            // 
            // frmBatchSubEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1157, 459);
            this.Controls.Add(this.lblBSMSearchFor);
            this.Controls.Add(this.btnBSMRefresh);
            this.Controls.Add(this.btnBSESortSubSeries);
            this.Controls.Add(this.btnBSEPrintSubSeries);
            this.Controls.Add(this.btnBSECancel);
            this.Controls.Add(this.txtBSEJumpTo);
            this.Controls.Add(this.btnBSMJumpTo);
            this.Controls.Add(this.btnBSEOk);
            this.Controls.Add(this.btnBSEForward);
            this.Controls.Add(this.btnBSEForwardAll);
            this.Controls.Add(this.btnBSEBack);
            this.Controls.Add(this.dgvBSESubscribeSeries);
            this.Controls.Add(this.dgvBSEAvailableSeries);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(1173, 498);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1173, 498);
            this.Name = "frmBatchSubEntry";
            this.Text = "Subscription Entry (Batch Mode)  for ";
            ((System.ComponentModel.ISupportInitialize)(this.dgvBSEAvailableSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBSESubscribeSeries)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvBSEAvailableSeries;
        private System.Windows.Forms.DataGridView dgvBSESubscribeSeries;
        private System.Windows.Forms.Button btnBSEBack;
        private System.Windows.Forms.Button btnBSEForwardAll;
        private System.Windows.Forms.Button btnBSEForward;
        private System.Windows.Forms.Button btnBSEOk;
        private System.Windows.Forms.Button btnBSMJumpTo;
        private System.Windows.Forms.TextBox txtBSEJumpTo;
        private System.Windows.Forms.Button btnBSECancel;
        private System.Windows.Forms.Button btnBSEPrintSubSeries;
        private System.Windows.Forms.Button btnBSESortSubSeries;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnSeriesCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnFrequency;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnMaxQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSS_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnSSDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnSSSeriesCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnSSFrequency;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnSSQty;
        private System.Windows.Forms.PrintPreviewDialog BatchSubEntryPrintPreviewDialog;
        private System.Drawing.Printing.PrintDocument BatchSubEntryPrintDocument;
        private System.Windows.Forms.Button btnBSMRefresh;
        private System.Windows.Forms.Label lblBSMSearchFor;
    }
}

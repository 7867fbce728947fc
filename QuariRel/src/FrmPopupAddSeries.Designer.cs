namespace QuariRel
{
    partial class frmPopupAddSeries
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPopupAddSeries));
            this.lblSearchFor = new System.Windows.Forms.Label();
            this.txtSearchFor = new System.Windows.Forms.TextBox();
            this.lblActiveOnly = new System.Windows.Forms.Label();
            this.chkActiveOnly = new System.Windows.Forms.CheckBox();
            this.grpSearchType = new System.Windows.Forms.GroupBox();
            this.rdbSearchTypePhrase = new System.Windows.Forms.RadioButton();
            this.rdbSearchTypeKeyword = new System.Windows.Forms.RadioButton();
            this.chkSelectQty = new System.Windows.Forms.CheckBox();
            this.lblInactiveSeries = new System.Windows.Forms.Label();
            this.btnFind = new System.Windows.Forms.Button();
            this.btnNewSearch = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridViewAddSeries = new System.Windows.Forms.DataGridView();
            this.ASColumn_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ASColumnSeriesCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ASColumnSeriesDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ASColumnSeriesCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ASColumnFrequancy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ASColumnQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CbxSMCategory = new System.Windows.Forms.ComboBox();
            this.grpSearchType.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAddSeries)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSearchFor
            // 
            this.lblSearchFor.AutoSize = true;
            this.lblSearchFor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchFor.Location = new System.Drawing.Point(38, 11);
            this.lblSearchFor.Name = "lblSearchFor";
            this.lblSearchFor.Size = new System.Drawing.Size(70, 13);
            this.lblSearchFor.TabIndex = 0;
            this.lblSearchFor.Text = "Search for:";
            // 
            // txtSearchFor
            // 
            this.txtSearchFor.Location = new System.Drawing.Point(113, 8);
            this.txtSearchFor.Name = "txtSearchFor";
            this.txtSearchFor.Size = new System.Drawing.Size(270, 20);
            this.txtSearchFor.TabIndex = 1;
            this.txtSearchFor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchFor_KeyDown);
            // 
            // lblActiveOnly
            // 
            this.lblActiveOnly.AutoSize = true;
            this.lblActiveOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActiveOnly.Location = new System.Drawing.Point(28, 40);
            this.lblActiveOnly.Name = "lblActiveOnly";
            this.lblActiveOnly.Size = new System.Drawing.Size(79, 13);
            this.lblActiveOnly.TabIndex = 2;
            this.lblActiveOnly.Text = "Active Only?";
            // 
            // chkActiveOnly
            // 
            this.chkActiveOnly.AutoSize = true;
            this.chkActiveOnly.Location = new System.Drawing.Point(113, 39);
            this.chkActiveOnly.Name = "chkActiveOnly";
            this.chkActiveOnly.Size = new System.Drawing.Size(15, 14);
            this.chkActiveOnly.TabIndex = 3;
            this.chkActiveOnly.UseVisualStyleBackColor = true;
            this.chkActiveOnly.CheckedChanged += new System.EventHandler(this.chkActiveOnly_CheckedChanged);
            // 
            // grpSearchType
            // 
            this.grpSearchType.Controls.Add(this.rdbSearchTypePhrase);
            this.grpSearchType.Controls.Add(this.rdbSearchTypeKeyword);
            this.grpSearchType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpSearchType.Location = new System.Drawing.Point(600, 4);
            this.grpSearchType.Name = "grpSearchType";
            this.grpSearchType.Size = new System.Drawing.Size(135, 56);
            this.grpSearchType.TabIndex = 4;
            this.grpSearchType.TabStop = false;
            this.grpSearchType.Text = "Search Type";
            // 
            // rdbSearchTypePhrase
            // 
            this.rdbSearchTypePhrase.AutoSize = true;
            this.rdbSearchTypePhrase.Location = new System.Drawing.Point(4, 31);
            this.rdbSearchTypePhrase.Name = "rdbSearchTypePhrase";
            this.rdbSearchTypePhrase.Size = new System.Drawing.Size(64, 17);
            this.rdbSearchTypePhrase.TabIndex = 1;
            this.rdbSearchTypePhrase.TabStop = true;
            this.rdbSearchTypePhrase.Text = "Phrase";
            this.rdbSearchTypePhrase.UseVisualStyleBackColor = true;
            // 
            // rdbSearchTypeKeyword
            // 
            this.rdbSearchTypeKeyword.AutoSize = true;
            this.rdbSearchTypeKeyword.Checked = true;
            this.rdbSearchTypeKeyword.Location = new System.Drawing.Point(3, 14);
            this.rdbSearchTypeKeyword.Name = "rdbSearchTypeKeyword";
            this.rdbSearchTypeKeyword.Size = new System.Drawing.Size(73, 17);
            this.rdbSearchTypeKeyword.TabIndex = 0;
            this.rdbSearchTypeKeyword.TabStop = true;
            this.rdbSearchTypeKeyword.Text = "Keyword";
            this.rdbSearchTypeKeyword.UseVisualStyleBackColor = true;
            // 
            // chkSelectQty
            // 
            this.chkSelectQty.AutoSize = true;
            this.chkSelectQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSelectQty.Location = new System.Drawing.Point(251, 38);
            this.chkSelectQty.Name = "chkSelectQty";
            this.chkSelectQty.Size = new System.Drawing.Size(130, 17);
            this.chkSelectQty.TabIndex = 5;
            this.chkSelectQty.Text = "Select Quantities?";
            this.chkSelectQty.UseVisualStyleBackColor = true;
            this.chkSelectQty.CheckedChanged += new System.EventHandler(this.chkSelectQty_CheckedChanged);
            // 
            // lblInactiveSeries
            // 
            this.lblInactiveSeries.AutoSize = true;
            this.lblInactiveSeries.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInactiveSeries.Location = new System.Drawing.Point(3, 264);
            this.lblInactiveSeries.Name = "lblInactiveSeries";
            this.lblInactiveSeries.Size = new System.Drawing.Size(101, 13);
            this.lblInactiveSeries.TabIndex = 7;
            this.lblInactiveSeries.Text = "* Inactive Series";
            // 
            // btnFind
            // 
            this.btnFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFind.Location = new System.Drawing.Point(753, 8);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(88, 31);
            this.btnFind.TabIndex = 8;
            this.btnFind.Text = "Find";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // btnNewSearch
            // 
            this.btnNewSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNewSearch.Location = new System.Drawing.Point(753, 48);
            this.btnNewSearch.Name = "btnNewSearch";
            this.btnNewSearch.Size = new System.Drawing.Size(88, 31);
            this.btnNewSearch.TabIndex = 9;
            this.btnNewSearch.Text = "New Search";
            this.btnNewSearch.UseVisualStyleBackColor = true;
            this.btnNewSearch.Click += new System.EventHandler(this.btnNewSearch_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelect.Location = new System.Drawing.Point(753, 85);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(88, 31);
            this.btnSelect.TabIndex = 10;
            this.btnSelect.Text = "Select";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(753, 207);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(88, 31);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dataGridViewAddSeries);
            this.panel1.Controls.Add(this.lblInactiveSeries);
            this.panel1.Location = new System.Drawing.Point(10, 65);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(725, 284);
            this.panel1.TabIndex = 12;
            // 
            // dataGridViewAddSeries
            // 
            this.dataGridViewAddSeries.AllowUserToAddRows = false;
            this.dataGridViewAddSeries.AllowUserToDeleteRows = false;
            this.dataGridViewAddSeries.AllowUserToResizeColumns = false;
            this.dataGridViewAddSeries.AllowUserToResizeRows = false;
            this.dataGridViewAddSeries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewAddSeries.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ASColumn_Id,
            this.ASColumnSeriesCode,
            this.ASColumnSeriesDescription,
            this.ASColumnSeriesCategory,
            this.ASColumnFrequancy,
            this.ASColumnQty});
            this.dataGridViewAddSeries.Location = new System.Drawing.Point(4, 3);
            this.dataGridViewAddSeries.MultiSelect = false;
            this.dataGridViewAddSeries.Name = "dataGridViewAddSeries";
            this.dataGridViewAddSeries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewAddSeries.Size = new System.Drawing.Size(718, 258);
            this.dataGridViewAddSeries.TabIndex = 0;
            this.dataGridViewAddSeries.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewAddSeries_CellContentClick);
            // 
            // ASColumn_Id
            // 
            this.ASColumn_Id.Frozen = true;
            this.ASColumn_Id.HeaderText = "_Id";
            this.ASColumn_Id.Name = "ASColumn_Id";
            this.ASColumn_Id.Visible = false;
            this.ASColumn_Id.Width = 5;
            // 
            // ASColumnSeriesCode
            // 
            this.ASColumnSeriesCode.FillWeight = 80F;
            this.ASColumnSeriesCode.Frozen = true;
            this.ASColumnSeriesCode.HeaderText = "Series Code";
            this.ASColumnSeriesCode.Name = "ASColumnSeriesCode";
            this.ASColumnSeriesCode.ReadOnly = true;
            this.ASColumnSeriesCode.ToolTipText = "Series Code";
            this.ASColumnSeriesCode.Width = 180;
            // 
            // ASColumnSeriesDescription
            // 
            this.ASColumnSeriesDescription.FillWeight = 180F;
            this.ASColumnSeriesDescription.Frozen = true;
            this.ASColumnSeriesDescription.HeaderText = "Series Description";
            this.ASColumnSeriesDescription.Name = "ASColumnSeriesDescription";
            this.ASColumnSeriesDescription.ReadOnly = true;
            this.ASColumnSeriesDescription.ToolTipText = "Series Description";
            this.ASColumnSeriesDescription.Width = 230;
            // 
            // ASColumnSeriesCategory
            // 
            this.ASColumnSeriesCategory.Frozen = true;
            this.ASColumnSeriesCategory.HeaderText = "Category";
            this.ASColumnSeriesCategory.Name = "ASColumnSeriesCategory";
            this.ASColumnSeriesCategory.Width = 120;
            // 
            // ASColumnFrequancy
            // 
            this.ASColumnFrequancy.FillWeight = 80F;
            this.ASColumnFrequancy.Frozen = true;
            this.ASColumnFrequancy.HeaderText = "Frequency";
            this.ASColumnFrequancy.Name = "ASColumnFrequancy";
            this.ASColumnFrequancy.ReadOnly = true;
            this.ASColumnFrequancy.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ASColumnFrequancy.ToolTipText = "Frequency";
            this.ASColumnFrequancy.Width = 80;
            // 
            // ASColumnQty
            // 
            this.ASColumnQty.FillWeight = 50F;
            this.ASColumnQty.HeaderText = "Qty";
            this.ASColumnQty.Name = "ASColumnQty";
            this.ASColumnQty.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ASColumnQty.ToolTipText = "Qty";
            this.ASColumnQty.Visible = false;
            this.ASColumnQty.Width = 50;
            // 
            // CbxSMCategory
            // 
            this.CbxSMCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbxSMCategory.FormattingEnabled = true;
            this.CbxSMCategory.Location = new System.Drawing.Point(389, 9);
            this.CbxSMCategory.Name = "CbxSMCategory";
            this.CbxSMCategory.Size = new System.Drawing.Size(205, 21);
            this.CbxSMCategory.TabIndex = 13;
            // 
            // frmPopupAddSeries
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(859, 361);
            this.Controls.Add(this.CbxSMCategory);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.btnNewSearch);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.chkSelectQty);
            this.Controls.Add(this.grpSearchType);
            this.Controls.Add(this.chkActiveOnly);
            this.Controls.Add(this.lblActiveOnly);
            this.Controls.Add(this.txtSearchFor);
            this.Controls.Add(this.lblSearchFor);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(875, 400);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(875, 400);
            this.Name = "frmPopupAddSeries";
            this.Text = "Add Sereis Search";
            this.grpSearchType.ResumeLayout(false);
            this.grpSearchType.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAddSeries)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblSearchFor;
        private System.Windows.Forms.TextBox txtSearchFor;
        private System.Windows.Forms.Label lblActiveOnly;
        private System.Windows.Forms.CheckBox chkActiveOnly;
        private System.Windows.Forms.GroupBox grpSearchType;
        private System.Windows.Forms.RadioButton rdbSearchTypeKeyword;
        private System.Windows.Forms.RadioButton rdbSearchTypePhrase;
        private System.Windows.Forms.CheckBox chkSelectQty;
        private System.Windows.Forms.Label lblInactiveSeries;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.Button btnNewSearch;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dataGridViewAddSeries;
        private System.Windows.Forms.DataGridViewTextBoxColumn ASColumn_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn ASColumnSeriesCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ASColumnSeriesDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn ASColumnSeriesCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn ASColumnFrequancy;
        private System.Windows.Forms.DataGridViewTextBoxColumn ASColumnQty;
        private System.Windows.Forms.ComboBox CbxSMCategory;
    }
}

namespace QuariRel
{
    partial class frmGroupSubscriptionMaintenance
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
            this.pnlGSMMain = new System.Windows.Forms.Panel();
            this.btnGSMForwardAll = new System.Windows.Forms.Button();
            this.btnGSMSingleBackward = new System.Windows.Forms.Button();
            this.btnGSMForward = new System.Windows.Forms.Button();
            this.btnGSMBackward = new System.Windows.Forms.Button();
            this.btnGSMCancel = new System.Windows.Forms.Button();
            this.txtGSMJumpTo = new System.Windows.Forms.TextBox();
            this.btnGSMJumpTo = new System.Windows.Forms.Button();
            this.btnGSMOK = new System.Windows.Forms.Button();
            this.lblGSMSeriesInGroup = new System.Windows.Forms.Label();
            this.lblGSMAvlSeries = new System.Windows.Forms.Label();
            this.ltvSeriesInGroup = new System.Windows.Forms.ListView();
            this.chSeriesInGroupDesc = new System.Windows.Forms.ColumnHeader();
            this.chSeriesInGroupSeriesCode = new System.Windows.Forms.ColumnHeader();
            this.ltvAvailSeries = new System.Windows.Forms.ListView();
            this.colHeadAvlSeriesDesc = new System.Windows.Forms.ColumnHeader();
            this.colHeadAvlSeriesSeriesCode = new System.Windows.Forms.ColumnHeader();
            this.cbxGSMSeriesGroup = new System.Windows.Forms.ComboBox();
            this.lblGSMSeriesGroup = new System.Windows.Forms.Label();
            this.pnlGSMMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlGSMMain
            // 
            this.pnlGSMMain.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.pnlGSMMain.Controls.Add(this.btnGSMForwardAll);
            this.pnlGSMMain.Controls.Add(this.btnGSMSingleBackward);
            this.pnlGSMMain.Controls.Add(this.btnGSMForward);
            this.pnlGSMMain.Controls.Add(this.btnGSMBackward);
            this.pnlGSMMain.Controls.Add(this.btnGSMCancel);
            this.pnlGSMMain.Controls.Add(this.txtGSMJumpTo);
            this.pnlGSMMain.Controls.Add(this.btnGSMJumpTo);
            this.pnlGSMMain.Controls.Add(this.btnGSMOK);
            this.pnlGSMMain.Controls.Add(this.lblGSMSeriesInGroup);
            this.pnlGSMMain.Controls.Add(this.lblGSMAvlSeries);
            this.pnlGSMMain.Controls.Add(this.ltvSeriesInGroup);
            this.pnlGSMMain.Controls.Add(this.ltvAvailSeries);
            this.pnlGSMMain.Controls.Add(this.cbxGSMSeriesGroup);
            this.pnlGSMMain.Controls.Add(this.lblGSMSeriesGroup);
            this.pnlGSMMain.Location = new System.Drawing.Point(6, 4);
            this.pnlGSMMain.Name = "pnlGSMMain";
            this.pnlGSMMain.Size = new System.Drawing.Size(960, 630);
            this.pnlGSMMain.TabIndex = 0;
            // 
            // btnGSMForwardAll
            // 
            this.btnGSMForwardAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGSMForwardAll.Location = new System.Drawing.Point(452, 277);
            this.btnGSMForwardAll.Name = "btnGSMForwardAll";
            this.btnGSMForwardAll.Size = new System.Drawing.Size(36, 31);
            this.btnGSMForwardAll.TabIndex = 22;
            this.btnGSMForwardAll.Text = ">>";
            this.btnGSMForwardAll.UseVisualStyleBackColor = true;
            this.btnGSMForwardAll.Click += new System.EventHandler(this.btnGSMForwardAll_Click);
            // 
            // btnGSMSingleBackward
            // 
            this.btnGSMSingleBackward.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGSMSingleBackward.Location = new System.Drawing.Point(452, 377);
            this.btnGSMSingleBackward.Name = "btnGSMSingleBackward";
            this.btnGSMSingleBackward.Size = new System.Drawing.Size(36, 31);
            this.btnGSMSingleBackward.TabIndex = 21;
            this.btnGSMSingleBackward.Text = "<";
            this.btnGSMSingleBackward.UseVisualStyleBackColor = true;
            this.btnGSMSingleBackward.Click += new System.EventHandler(this.btnGSMSingleBackward_Click);
            // 
            // btnGSMForward
            // 
            this.btnGSMForward.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGSMForward.Location = new System.Drawing.Point(452, 227);
            this.btnGSMForward.Name = "btnGSMForward";
            this.btnGSMForward.Size = new System.Drawing.Size(36, 31);
            this.btnGSMForward.TabIndex = 20;
            this.btnGSMForward.Text = ">";
            this.btnGSMForward.UseVisualStyleBackColor = true;
            this.btnGSMForward.Click += new System.EventHandler(this.btnGSMForward_Click);
            // 
            // btnGSMBackward
            // 
            this.btnGSMBackward.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGSMBackward.Location = new System.Drawing.Point(452, 327);
            this.btnGSMBackward.Name = "btnGSMBackward";
            this.btnGSMBackward.Size = new System.Drawing.Size(36, 31);
            this.btnGSMBackward.TabIndex = 19;
            this.btnGSMBackward.Text = "<<";
            this.btnGSMBackward.UseVisualStyleBackColor = true;
            this.btnGSMBackward.Click += new System.EventHandler(this.btnGSMBackward_Click);
            // 
            // btnGSMCancel
            // 
            this.btnGSMCancel.Location = new System.Drawing.Point(842, 604);
            this.btnGSMCancel.Name = "btnGSMCancel";
            this.btnGSMCancel.Size = new System.Drawing.Size(75, 23);
            this.btnGSMCancel.TabIndex = 17;
            this.btnGSMCancel.Text = "Cancel";
            this.btnGSMCancel.UseVisualStyleBackColor = true;
            this.btnGSMCancel.Click += new System.EventHandler(this.btnGSMCancel_Click);
            // 
            // txtGSMJumpTo
            // 
            this.txtGSMJumpTo.Location = new System.Drawing.Point(394, 606);
            this.txtGSMJumpTo.Name = "txtGSMJumpTo";
            this.txtGSMJumpTo.Size = new System.Drawing.Size(185, 20);
            this.txtGSMJumpTo.TabIndex = 16;
            // 
            // btnGSMJumpTo
            // 
            this.btnGSMJumpTo.Location = new System.Drawing.Point(600, 604);
            this.btnGSMJumpTo.Name = "btnGSMJumpTo";
            this.btnGSMJumpTo.Size = new System.Drawing.Size(75, 23);
            this.btnGSMJumpTo.TabIndex = 15;
            this.btnGSMJumpTo.Text = "Jump To";
            this.btnGSMJumpTo.UseVisualStyleBackColor = true;
            this.btnGSMJumpTo.Click += new System.EventHandler(this.btnGSMJumpTo_Click);
            // 
            // btnGSMOK
            // 
            this.btnGSMOK.Location = new System.Drawing.Point(7, 604);
            this.btnGSMOK.Name = "btnGSMOK";
            this.btnGSMOK.Size = new System.Drawing.Size(75, 23);
            this.btnGSMOK.TabIndex = 14;
            this.btnGSMOK.Text = "OK";
            this.btnGSMOK.UseVisualStyleBackColor = true;
            this.btnGSMOK.Click += new System.EventHandler(this.btnGSMOK_Click);
            // 
            // lblGSMSeriesInGroup
            // 
            this.lblGSMSeriesInGroup.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.lblGSMSeriesInGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGSMSeriesInGroup.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblGSMSeriesInGroup.Location = new System.Drawing.Point(513, 30);
            this.lblGSMSeriesInGroup.Name = "lblGSMSeriesInGroup";
            this.lblGSMSeriesInGroup.Size = new System.Drawing.Size(404, 23);
            this.lblGSMSeriesInGroup.TabIndex = 13;
            this.lblGSMSeriesInGroup.Text = "Series Currently in Group";
            this.lblGSMSeriesInGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGSMAvlSeries
            // 
            this.lblGSMAvlSeries.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.lblGSMAvlSeries.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGSMAvlSeries.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblGSMAvlSeries.Location = new System.Drawing.Point(24, 30);
            this.lblGSMAvlSeries.Name = "lblGSMAvlSeries";
            this.lblGSMAvlSeries.Size = new System.Drawing.Size(404, 23);
            this.lblGSMAvlSeries.TabIndex = 12;
            this.lblGSMAvlSeries.Text = "Available Series";
            this.lblGSMAvlSeries.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ltvSeriesInGroup
            // 
            this.ltvSeriesInGroup.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chSeriesInGroupDesc,
            this.chSeriesInGroupSeriesCode});
            this.ltvSeriesInGroup.FullRowSelect = true;
            this.ltvSeriesInGroup.GridLines = true;
            this.ltvSeriesInGroup.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ltvSeriesInGroup.HideSelection = false;
            this.ltvSeriesInGroup.Location = new System.Drawing.Point(512, 52);
            this.ltvSeriesInGroup.Name = "ltvSeriesInGroup";
            this.ltvSeriesInGroup.Size = new System.Drawing.Size(405, 546);
            this.ltvSeriesInGroup.TabIndex = 3;
            this.ltvSeriesInGroup.UseCompatibleStateImageBehavior = false;
            this.ltvSeriesInGroup.View = System.Windows.Forms.View.Details;
            // 
            // chSeriesInGroupDesc
            // 
            this.chSeriesInGroupDesc.Text = "Description";
            this.chSeriesInGroupDesc.Width = 300;
            // 
            // chSeriesInGroupSeriesCode
            // 
            this.chSeriesInGroupSeriesCode.Text = "Series Code";
            this.chSeriesInGroupSeriesCode.Width = 100;
            // 
            // ltvAvailSeries
            // 
            this.ltvAvailSeries.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colHeadAvlSeriesDesc,
            this.colHeadAvlSeriesSeriesCode});
            this.ltvAvailSeries.FullRowSelect = true;
            this.ltvAvailSeries.GridLines = true;
            this.ltvAvailSeries.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ltvAvailSeries.HideSelection = false;
            this.ltvAvailSeries.Location = new System.Drawing.Point(23, 52);
            this.ltvAvailSeries.Name = "ltvAvailSeries";
            this.ltvAvailSeries.Size = new System.Drawing.Size(405, 546);
            this.ltvAvailSeries.TabIndex = 2;
            this.ltvAvailSeries.UseCompatibleStateImageBehavior = false;
            this.ltvAvailSeries.View = System.Windows.Forms.View.Details;
            // 
            // colHeadAvlSeriesDesc
            // 
            this.colHeadAvlSeriesDesc.Text = "Description";
            this.colHeadAvlSeriesDesc.Width = 300;
            // 
            // colHeadAvlSeriesSeriesCode
            // 
            this.colHeadAvlSeriesSeriesCode.Text = "Series Code";
            this.colHeadAvlSeriesSeriesCode.Width = 100;
            // 
            // cbxGSMSeriesGroup
            // 
            this.cbxGSMSeriesGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxGSMSeriesGroup.FormattingEnabled = true;
            this.cbxGSMSeriesGroup.Location = new System.Drawing.Point(327, 6);
            this.cbxGSMSeriesGroup.Name = "cbxGSMSeriesGroup";
            this.cbxGSMSeriesGroup.Size = new System.Drawing.Size(309, 21);
            this.cbxGSMSeriesGroup.TabIndex = 1;
            this.cbxGSMSeriesGroup.SelectedValueChanged += new System.EventHandler(this.cbxGSMSeriesGroup_SelectedValueChanged);
            // 
            // lblGSMSeriesGroup
            // 
            this.lblGSMSeriesGroup.AutoSize = true;
            this.lblGSMSeriesGroup.Location = new System.Drawing.Point(240, 9);
            this.lblGSMSeriesGroup.Name = "lblGSMSeriesGroup";
            this.lblGSMSeriesGroup.Size = new System.Drawing.Size(71, 13);
            this.lblGSMSeriesGroup.TabIndex = 0;
            this.lblGSMSeriesGroup.Text = "Series Group:";
            // 
            // frmGroupSubscriptionMaintenance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(965, 633);
            this.Controls.Add(this.pnlGSMMain);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGroupSubscriptionMaintenance";
            this.Text = "Group Subscription Maintenance";
            this.pnlGSMMain.ResumeLayout(false);
            this.pnlGSMMain.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlGSMMain;
        private System.Windows.Forms.ComboBox cbxGSMSeriesGroup;
        private System.Windows.Forms.Label lblGSMSeriesGroup;
        private System.Windows.Forms.ListView ltvAvailSeries;
        private System.Windows.Forms.ColumnHeader colHeadAvlSeriesDesc;
        private System.Windows.Forms.ColumnHeader colHeadAvlSeriesSeriesCode;
        private System.Windows.Forms.ListView ltvSeriesInGroup;
        private System.Windows.Forms.ColumnHeader chSeriesInGroupDesc;
        private System.Windows.Forms.ColumnHeader chSeriesInGroupSeriesCode;
        private System.Windows.Forms.Label lblGSMAvlSeries;
        private System.Windows.Forms.Button btnGSMOK;
        private System.Windows.Forms.Label lblGSMSeriesInGroup;
        private System.Windows.Forms.Button btnGSMJumpTo;
        private System.Windows.Forms.TextBox txtGSMJumpTo;
        private System.Windows.Forms.Button btnGSMCancel;
        private System.Windows.Forms.Button btnGSMBackward;
        private System.Windows.Forms.Button btnGSMForward;
        private System.Windows.Forms.Button btnGSMSingleBackward;
        private System.Windows.Forms.Button btnGSMForwardAll;
    }
}

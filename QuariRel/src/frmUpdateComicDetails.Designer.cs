namespace QuariRel
{
    partial class frmUpdateComicDetails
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
            this.btnUpdate = new System.Windows.Forms.Button();
            this.ltvUpdate = new CustomControls.CustomListView();
            this.customColumnHeader1 = new CustomControls.CustomColumnHeader();
            this.customColumnHeader12 = new CustomControls.CustomColumnHeader();
            this.customColumnHeader2 = new CustomControls.CustomColumnHeader();
            this.customColumnHeader3 = new CustomControls.CustomColumnHeader();
            this.customColumnHeader7 = new CustomControls.CustomColumnHeader();
            this.customColumnHeader8 = new CustomControls.CustomColumnHeader();
            this.customColumnHeader13 = new CustomControls.CustomColumnHeader();
            this.customColumnHeader9 = new CustomControls.CustomColumnHeader();
            this.customColumnHeader10 = new CustomControls.CustomColumnHeader();
            this.customColumnHeader5 = new CustomControls.CustomColumnHeader();
            this.customColumnHeader6 = new CustomControls.CustomColumnHeader();
            this.customColumnHeader11 = new CustomControls.CustomColumnHeader();
            this.customColumnHeader4 = new CustomControls.CustomColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(1066, 565);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 1;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // ltvUpdate
            // 
            this.ltvUpdate.CheckBoxes = true;
            this.ltvUpdate.Columns.AddRange(new CustomControls.CustomColumnHeader[] {
            this.customColumnHeader1,
            this.customColumnHeader12,
            this.customColumnHeader2,
            this.customColumnHeader3,
            this.customColumnHeader7,
            this.customColumnHeader8,
            this.customColumnHeader13,
            this.customColumnHeader9,
            this.customColumnHeader10,
            this.customColumnHeader5,
            this.customColumnHeader6,
            this.customColumnHeader11,
            this.customColumnHeader4});
            this.ltvUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ltvUpdate.FullRowSelect = true;
            this.ltvUpdate.GridLines = true;
            this.ltvUpdate.GridLinesColor = System.Drawing.Color.Empty;
            this.ltvUpdate.HideSelection = false;
            this.ltvUpdate.Location = new System.Drawing.Point(0, 0);
            this.ltvUpdate.MaximumSize = new System.Drawing.Size(1130, 540);
            this.ltvUpdate.MinimumSize = new System.Drawing.Size(1130, 540);
            this.ltvUpdate.Name = "ltvUpdate";
            this.ltvUpdate.Size = new System.Drawing.Size(1130, 540);
            this.ltvUpdate.TabIndex = 14;
            this.ltvUpdate.UseCompatibleStateImageBehavior = false;
            this.ltvUpdate.View = System.Windows.Forms.View.Details;
            // 
            // customColumnHeader1
            // 
            this.customColumnHeader1.IconImage = null;
            this.customColumnHeader1.ImageOnRight = false;
            this.customColumnHeader1.Text = "";
            this.customColumnHeader1.TextFullName = "";
            this.customColumnHeader1.TotalLineDecimal = "";
            this.customColumnHeader1.Width = 100;
            // 
            // customColumnHeader12
            // 
            this.customColumnHeader12.IconImage = null;
            this.customColumnHeader12.ImageOnRight = false;
            this.customColumnHeader12.Text = "Gcid";
            this.customColumnHeader12.TextFullName = "";
            this.customColumnHeader12.TotalLineDecimal = "";
            this.customColumnHeader12.Width = 0;
            // 
            // customColumnHeader2
            // 
            this.customColumnHeader2.IconImage = null;
            this.customColumnHeader2.ImageOnRight = false;
            this.customColumnHeader2.Text = "Sku";
            this.customColumnHeader2.TextFullName = "";
            this.customColumnHeader2.TotalLineDecimal = "";
            this.customColumnHeader2.Width = 100;
            // 
            // customColumnHeader3
            // 
            this.customColumnHeader3.IconImage = null;
            this.customColumnHeader3.ImageOnRight = false;
            this.customColumnHeader3.Text = "Description";
            this.customColumnHeader3.TextFullName = "";
            this.customColumnHeader3.TotalLineDecimal = "";
            this.customColumnHeader3.Width = 350;
            // 
            // customColumnHeader7
            // 
            this.customColumnHeader7.IconImage = null;
            this.customColumnHeader7.ImageOnRight = false;
            this.customColumnHeader7.Text = "Product Number";
            this.customColumnHeader7.TextFullName = "";
            this.customColumnHeader7.TotalLineDecimal = "";
            this.customColumnHeader7.Width = 100;
            // 
            // customColumnHeader8
            // 
            this.customColumnHeader8.IconImage = null;
            this.customColumnHeader8.ImageOnRight = false;
            this.customColumnHeader8.Text = "Brand";
            this.customColumnHeader8.TextFullName = "";
            this.customColumnHeader8.TotalLineDecimal = "";
            this.customColumnHeader8.Width = 100;
            // 
            // customColumnHeader13
            // 
            this.customColumnHeader13.IconImage = null;
            this.customColumnHeader13.ImageOnRight = false;
            this.customColumnHeader13.Text = "BrandGcid";
            this.customColumnHeader13.TextFullName = "";
            this.customColumnHeader13.TotalLineDecimal = "";
            this.customColumnHeader13.Width = 0;
            // 
            // customColumnHeader9
            // 
            this.customColumnHeader9.IconImage = null;
            this.customColumnHeader9.ImageOnRight = false;
            this.customColumnHeader9.Text = "Department";
            this.customColumnHeader9.TextFullName = "";
            this.customColumnHeader9.TotalLineDecimal = "";
            this.customColumnHeader9.Width = 120;
            // 
            // customColumnHeader10
            // 
            this.customColumnHeader10.IconImage = null;
            this.customColumnHeader10.ImageOnRight = false;
            this.customColumnHeader10.Text = "Cost";
            this.customColumnHeader10.TextFullName = "";
            this.customColumnHeader10.TotalLineDecimal = "";
            // 
            // customColumnHeader5
            // 
            this.customColumnHeader5.IconImage = null;
            this.customColumnHeader5.ImageOnRight = false;
            this.customColumnHeader5.Text = "Old Price";
            this.customColumnHeader5.TextFullName = "";
            this.customColumnHeader5.TotalLineDecimal = "";
            this.customColumnHeader5.Width = 65;
            // 
            // customColumnHeader6
            // 
            this.customColumnHeader6.IconImage = null;
            this.customColumnHeader6.ImageOnRight = false;
            this.customColumnHeader6.Text = "New Price";
            this.customColumnHeader6.TextFullName = "";
            this.customColumnHeader6.TotalLineDecimal = "";
            this.customColumnHeader6.Width = 65;
            // 
            // customColumnHeader11
            // 
            this.customColumnHeader11.IconImage = null;
            this.customColumnHeader11.ImageOnRight = false;
            this.customColumnHeader11.Text = "Active";
            this.customColumnHeader11.TextFullName = "";
            this.customColumnHeader11.TotalLineDecimal = "";
            // 
            // customColumnHeader4
            // 
            this.customColumnHeader4.IconImage = null;
            this.customColumnHeader4.ImageOnRight = false;
            this.customColumnHeader4.Text = "UPC";
            this.customColumnHeader4.TextFullName = "";
            this.customColumnHeader4.TotalLineDecimal = "";
            this.customColumnHeader4.Width = 120;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkAll);
            this.panel1.Controls.Add(this.ltvUpdate);
            this.panel1.Location = new System.Drawing.Point(1, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1140, 546);
            this.panel1.TabIndex = 15;
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.Checked = true;
            this.chkAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAll.Location = new System.Drawing.Point(8, 7);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(70, 17);
            this.chkAll.TabIndex = 15;
            this.chkAll.Text = "Select All";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(985, 565);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmUpdateComicDetails
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1158, 602);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnUpdate);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUpdateComicDetails";
            this.ShowIcon = false;
            this.Text = "Update records";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnUpdate;
        private CustomControls.CustomListView ltvUpdate;
        private CustomControls.CustomColumnHeader customColumnHeader1;
        private CustomControls.CustomColumnHeader customColumnHeader2;
        private CustomControls.CustomColumnHeader customColumnHeader3;
        private CustomControls.CustomColumnHeader customColumnHeader4;
        private CustomControls.CustomColumnHeader customColumnHeader5;
        private CustomControls.CustomColumnHeader customColumnHeader6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.Button btnCancel;
        private CustomControls.CustomColumnHeader customColumnHeader7;
        private CustomControls.CustomColumnHeader customColumnHeader8;
        private CustomControls.CustomColumnHeader customColumnHeader9;
        private CustomControls.CustomColumnHeader customColumnHeader10;
        private CustomControls.CustomColumnHeader customColumnHeader11;
        private CustomControls.CustomColumnHeader customColumnHeader12;
        private CustomControls.CustomColumnHeader customColumnHeader13;
    }
}

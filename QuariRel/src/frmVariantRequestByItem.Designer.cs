namespace QuariRel
{
    partial class frmVariantRequestByItem
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( frmVariantRequestByItem ) );
            this.lblVRBIFindItem = new System.Windows.Forms.Label();
            this.pnlVRBI = new System.Windows.Forms.Panel();
            this.btnVRBISingleBackward = new System.Windows.Forms.Button();
            this.btnVRBIBackward = new System.Windows.Forms.Button();
            this.btnVRBIForward = new System.Windows.Forms.Button();
            this.cbFindSeries = new System.Windows.Forms.ComboBox();
            this.lblVRBIFindSeries = new System.Windows.Forms.Label();
            this.lblMSBSSubsCustomers = new System.Windows.Forms.Label();
            this.lblVRBIAvailableCustomer = new System.Windows.Forms.Label();
            this.btnVRBICancel = new System.Windows.Forms.Button();
            this.tbxVRBIJumpTo = new System.Windows.Forms.TextBox();
            this.btnVRBIJumpTo = new System.Windows.Forms.Button();
            this.btnVRBISave = new System.Windows.Forms.Button();
            this.btnVRBIOk = new System.Windows.Forms.Button();
            this.dataGridViewSubscribedCustomer = new System.Windows.Forms.DataGridView();
            this.ColumnSCAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSCCustomer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSCAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSCEmailId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSCPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewAvailableCustomer = new System.Windows.Forms.DataGridView();
            this.ColumnVRBIAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnVRBICustomer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnVRBIAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnVRBIEmailId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnVRBIPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnVRBIGo = new System.Windows.Forms.Button();
            this.tbxFindItem2 = new System.Windows.Forms.TextBox();
            this.tbxFindItem = new System.Windows.Forms.TextBox();
            this.pnlVRBI.SuspendLayout();
            ( ( System.ComponentModel.ISupportInitialize )( this.dataGridViewSubscribedCustomer ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.dataGridViewAvailableCustomer ) ).BeginInit();
            this.SuspendLayout();
            // 
            // lblVRBIFindItem
            // 
            this.lblVRBIFindItem.AutoSize = true;
            this.lblVRBIFindItem.Location = new System.Drawing.Point( 11, 12 );
            this.lblVRBIFindItem.Name = "lblVRBIFindItem";
            this.lblVRBIFindItem.Size = new System.Drawing.Size( 50, 13 );
            this.lblVRBIFindItem.TabIndex = 0;
            this.lblVRBIFindItem.Text = "Find Item";
            // 
            // pnlVRBI
            // 
            this.pnlVRBI.Controls.Add( this.btnVRBISingleBackward );
            this.pnlVRBI.Controls.Add( this.btnVRBIBackward );
            this.pnlVRBI.Controls.Add( this.btnVRBIForward );
            this.pnlVRBI.Controls.Add( this.cbFindSeries );
            this.pnlVRBI.Controls.Add( this.lblVRBIFindSeries );
            this.pnlVRBI.Controls.Add( this.lblMSBSSubsCustomers );
            this.pnlVRBI.Controls.Add( this.lblVRBIAvailableCustomer );
            this.pnlVRBI.Controls.Add( this.btnVRBICancel );
            this.pnlVRBI.Controls.Add( this.tbxVRBIJumpTo );
            this.pnlVRBI.Controls.Add( this.btnVRBIJumpTo );
            this.pnlVRBI.Controls.Add( this.btnVRBISave );
            this.pnlVRBI.Controls.Add( this.btnVRBIOk );
            this.pnlVRBI.Controls.Add( this.dataGridViewSubscribedCustomer );
            this.pnlVRBI.Controls.Add( this.dataGridViewAvailableCustomer );
            this.pnlVRBI.Controls.Add( this.btnVRBIGo );
            this.pnlVRBI.Controls.Add( this.tbxFindItem2 );
            this.pnlVRBI.Controls.Add( this.tbxFindItem );
            this.pnlVRBI.Controls.Add( this.lblVRBIFindItem );
            this.pnlVRBI.Location = new System.Drawing.Point( 1, 6 );
            this.pnlVRBI.Name = "pnlVRBI";
            this.pnlVRBI.Size = new System.Drawing.Size( 942, 438 );
            this.pnlVRBI.TabIndex = 1;
            // 
            // btnVRBISingleBackward
            // 
            this.btnVRBISingleBackward.AutoSize = true;
            this.btnVRBISingleBackward.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.btnVRBISingleBackward.Location = new System.Drawing.Point( 436, 254 );
            this.btnVRBISingleBackward.Name = "btnVRBISingleBackward";
            this.btnVRBISingleBackward.Size = new System.Drawing.Size( 66, 35 );
            this.btnVRBISingleBackward.TabIndex = 18;
            this.btnVRBISingleBackward.Text = "<";
            this.btnVRBISingleBackward.UseVisualStyleBackColor = true;
            this.btnVRBISingleBackward.Click += new System.EventHandler( this.btnMSBSDelete_Click );
            // 
            // btnVRBIBackward
            // 
            this.btnVRBIBackward.AutoSize = true;
            this.btnVRBIBackward.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.btnVRBIBackward.Location = new System.Drawing.Point( 436, 196 );
            this.btnVRBIBackward.Name = "btnVRBIBackward";
            this.btnVRBIBackward.Size = new System.Drawing.Size( 66, 35 );
            this.btnVRBIBackward.TabIndex = 17;
            this.btnVRBIBackward.Text = "<<";
            this.btnVRBIBackward.UseVisualStyleBackColor = true;
            this.btnVRBIBackward.Click += new System.EventHandler( this.btnVRBIBackward_Click );
            // 
            // btnVRBIForward
            // 
            this.btnVRBIForward.AutoSize = true;
            this.btnVRBIForward.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.btnVRBIForward.Location = new System.Drawing.Point( 436, 132 );
            this.btnVRBIForward.Name = "btnVRBIForward";
            this.btnVRBIForward.Size = new System.Drawing.Size( 66, 35 );
            this.btnVRBIForward.TabIndex = 16;
            this.btnVRBIForward.Text = ">";
            this.btnVRBIForward.UseVisualStyleBackColor = true;
            this.btnVRBIForward.Click += new System.EventHandler( this.btnMSBSCreate_Click );
            // 
            // cbFindSeries
            // 
            this.cbFindSeries.FormattingEnabled = true;
            this.cbFindSeries.Location = new System.Drawing.Point( 67, 34 );
            this.cbFindSeries.Name = "cbFindSeries";
            this.cbFindSeries.Size = new System.Drawing.Size( 311, 21 );
            this.cbFindSeries.TabIndex = 15;
            this.cbFindSeries.SelectedIndexChanged += new System.EventHandler( this.cbFindSeries_SelectedIndexChanged );
            // 
            // lblVRBIFindSeries
            // 
            this.lblVRBIFindSeries.AutoSize = true;
            this.lblVRBIFindSeries.Location = new System.Drawing.Point( 3, 36 );
            this.lblVRBIFindSeries.Name = "lblVRBIFindSeries";
            this.lblVRBIFindSeries.Size = new System.Drawing.Size( 59, 13 );
            this.lblVRBIFindSeries.TabIndex = 14;
            this.lblVRBIFindSeries.Text = "Find Series";
            // 
            // lblMSBSSubsCustomers
            // 
            this.lblMSBSSubsCustomers.BackColor = System.Drawing.Color.LightBlue;
            this.lblMSBSSubsCustomers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMSBSSubsCustomers.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.lblMSBSSubsCustomers.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblMSBSSubsCustomers.Location = new System.Drawing.Point( 508, 60 );
            this.lblMSBSSubsCustomers.Name = "lblMSBSSubsCustomers";
            this.lblMSBSSubsCustomers.Size = new System.Drawing.Size( 429, 23 );
            this.lblMSBSSubsCustomers.TabIndex = 13;
            this.lblMSBSSubsCustomers.Text = "Subscribed Customers";
            this.lblMSBSSubsCustomers.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVRBIAvailableCustomer
            // 
            this.lblVRBIAvailableCustomer.BackColor = System.Drawing.Color.LightBlue;
            this.lblVRBIAvailableCustomer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblVRBIAvailableCustomer.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.lblVRBIAvailableCustomer.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblVRBIAvailableCustomer.Location = new System.Drawing.Point( 3, 60 );
            this.lblVRBIAvailableCustomer.Name = "lblVRBIAvailableCustomer";
            this.lblVRBIAvailableCustomer.Size = new System.Drawing.Size( 430, 23 );
            this.lblVRBIAvailableCustomer.TabIndex = 12;
            this.lblVRBIAvailableCustomer.Text = "Available Customers";
            this.lblVRBIAvailableCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnVRBICancel
            // 
            this.btnVRBICancel.AutoSize = true;
            this.btnVRBICancel.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.btnVRBICancel.Location = new System.Drawing.Point( 868, 392 );
            this.btnVRBICancel.Name = "btnVRBICancel";
            this.btnVRBICancel.Size = new System.Drawing.Size( 66, 35 );
            this.btnVRBICancel.TabIndex = 10;
            this.btnVRBICancel.Text = "Cancel";
            this.btnVRBICancel.UseVisualStyleBackColor = true;
            this.btnVRBICancel.Click += new System.EventHandler( this.btnVRBICancel_Click );
            // 
            // tbxVRBIJumpTo
            // 
            this.tbxVRBIJumpTo.Location = new System.Drawing.Point( 166, 392 );
            this.tbxVRBIJumpTo.Multiline = true;
            this.tbxVRBIJumpTo.Name = "tbxVRBIJumpTo";
            this.tbxVRBIJumpTo.Size = new System.Drawing.Size( 195, 35 );
            this.tbxVRBIJumpTo.TabIndex = 9;
            // 
            // btnVRBIJumpTo
            // 
            this.btnVRBIJumpTo.AutoSize = true;
            this.btnVRBIJumpTo.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.btnVRBIJumpTo.Location = new System.Drawing.Point( 367, 392 );
            this.btnVRBIJumpTo.Name = "btnVRBIJumpTo";
            this.btnVRBIJumpTo.Size = new System.Drawing.Size( 66, 35 );
            this.btnVRBIJumpTo.TabIndex = 8;
            this.btnVRBIJumpTo.Text = "Jump To";
            this.btnVRBIJumpTo.UseVisualStyleBackColor = true;
            // 
            // btnVRBISave
            // 
            this.btnVRBISave.AutoSize = true;
            this.btnVRBISave.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.btnVRBISave.Location = new System.Drawing.Point( 94, 392 );
            this.btnVRBISave.Name = "btnVRBISave";
            this.btnVRBISave.Size = new System.Drawing.Size( 66, 35 );
            this.btnVRBISave.TabIndex = 7;
            this.btnVRBISave.Text = "Save";
            this.btnVRBISave.UseVisualStyleBackColor = true;
            this.btnVRBISave.Click += new System.EventHandler( this.btnVRBISave_Click );
            // 
            // btnVRBIOk
            // 
            this.btnVRBIOk.AutoSize = true;
            this.btnVRBIOk.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.btnVRBIOk.Location = new System.Drawing.Point( 12, 392 );
            this.btnVRBIOk.Name = "btnVRBIOk";
            this.btnVRBIOk.Size = new System.Drawing.Size( 66, 35 );
            this.btnVRBIOk.TabIndex = 6;
            this.btnVRBIOk.Text = "Ok";
            this.btnVRBIOk.UseVisualStyleBackColor = true;
            this.btnVRBIOk.Click += new System.EventHandler( this.btnVRBIOk_Click );
            // 
            // dataGridViewSubscribedCustomer
            // 
            this.dataGridViewSubscribedCustomer.AllowUserToAddRows = false;
            this.dataGridViewSubscribedCustomer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewSubscribedCustomer.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnSCAccount,
            this.ColumnSCCustomer,
            this.ColumnSCAddress,
            this.ColumnSCEmailId,
            this.ColumnSCPhone} );
            this.dataGridViewSubscribedCustomer.Location = new System.Drawing.Point( 508, 83 );
            this.dataGridViewSubscribedCustomer.MultiSelect = false;
            this.dataGridViewSubscribedCustomer.Name = "dataGridViewSubscribedCustomer";
            this.dataGridViewSubscribedCustomer.Size = new System.Drawing.Size( 430, 303 );
            this.dataGridViewSubscribedCustomer.TabIndex = 5;
            // 
            // ColumnSCAccount
            // 
            this.ColumnSCAccount.HeaderText = "Account #";
            this.ColumnSCAccount.Name = "ColumnSCAccount";
            // 
            // ColumnSCCustomer
            // 
            this.ColumnSCCustomer.HeaderText = "Customer";
            this.ColumnSCCustomer.Name = "ColumnSCCustomer";
            // 
            // ColumnSCAddress
            // 
            this.ColumnSCAddress.HeaderText = "Address";
            this.ColumnSCAddress.Name = "ColumnSCAddress";
            this.ColumnSCAddress.ReadOnly = true;
            // 
            // ColumnSCEmailId
            // 
            this.ColumnSCEmailId.HeaderText = "Email Id";
            this.ColumnSCEmailId.Name = "ColumnSCEmailId";
            this.ColumnSCEmailId.ReadOnly = true;
            // 
            // ColumnSCPhone
            // 
            this.ColumnSCPhone.HeaderText = "Phone";
            this.ColumnSCPhone.Name = "ColumnSCPhone";
            this.ColumnSCPhone.ReadOnly = true;
            // 
            // dataGridViewAvailableCustomer
            // 
            this.dataGridViewAvailableCustomer.AllowUserToAddRows = false;
            this.dataGridViewAvailableCustomer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewAvailableCustomer.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnVRBIAccount,
            this.ColumnVRBICustomer,
            this.ColumnVRBIAddress,
            this.ColumnVRBIEmailId,
            this.ColumnVRBIPhone} );
            this.dataGridViewAvailableCustomer.Location = new System.Drawing.Point( 3, 83 );
            this.dataGridViewAvailableCustomer.MultiSelect = false;
            this.dataGridViewAvailableCustomer.Name = "dataGridViewAvailableCustomer";
            this.dataGridViewAvailableCustomer.Size = new System.Drawing.Size( 430, 303 );
            this.dataGridViewAvailableCustomer.TabIndex = 4;
            // 
            // ColumnVRBIAccount
            // 
            this.ColumnVRBIAccount.Frozen = true;
            this.ColumnVRBIAccount.HeaderText = "Account#";
            this.ColumnVRBIAccount.Name = "ColumnVRBIAccount";
            this.ColumnVRBIAccount.ReadOnly = true;
            // 
            // ColumnVRBICustomer
            // 
            this.ColumnVRBICustomer.Frozen = true;
            this.ColumnVRBICustomer.HeaderText = "Customer";
            this.ColumnVRBICustomer.Name = "ColumnVRBICustomer";
            this.ColumnVRBICustomer.ReadOnly = true;
            this.ColumnVRBICustomer.Width = 150;
            // 
            // ColumnVRBIAddress
            // 
            this.ColumnVRBIAddress.Frozen = true;
            this.ColumnVRBIAddress.HeaderText = "Address";
            this.ColumnVRBIAddress.Name = "ColumnVRBIAddress";
            this.ColumnVRBIAddress.ReadOnly = true;
            // 
            // ColumnVRBIEmailId
            // 
            this.ColumnVRBIEmailId.Frozen = true;
            this.ColumnVRBIEmailId.HeaderText = "Email Id";
            this.ColumnVRBIEmailId.Name = "ColumnVRBIEmailId";
            this.ColumnVRBIEmailId.ReadOnly = true;
            // 
            // ColumnVRBIPhone
            // 
            this.ColumnVRBIPhone.Frozen = true;
            this.ColumnVRBIPhone.HeaderText = "Phone";
            this.ColumnVRBIPhone.Name = "ColumnVRBIPhone";
            this.ColumnVRBIPhone.ReadOnly = true;
            // 
            // btnVRBIGo
            // 
            this.btnVRBIGo.AutoSize = true;
            this.btnVRBIGo.Location = new System.Drawing.Point( 521, 7 );
            this.btnVRBIGo.Name = "btnVRBIGo";
            this.btnVRBIGo.Size = new System.Drawing.Size( 39, 25 );
            this.btnVRBIGo.TabIndex = 3;
            this.btnVRBIGo.Text = "Go";
            this.btnVRBIGo.UseVisualStyleBackColor = true;
            // 
            // tbxFindItem2
            // 
            this.tbxFindItem2.Location = new System.Drawing.Point( 381, 9 );
            this.tbxFindItem2.Multiline = true;
            this.tbxFindItem2.Name = "tbxFindItem2";
            this.tbxFindItem2.Size = new System.Drawing.Size( 136, 20 );
            this.tbxFindItem2.TabIndex = 2;
            // 
            // tbxFindItem
            // 
            this.tbxFindItem.Location = new System.Drawing.Point( 67, 9 );
            this.tbxFindItem.Multiline = true;
            this.tbxFindItem.Name = "tbxFindItem";
            this.tbxFindItem.Size = new System.Drawing.Size( 311, 20 );
            this.tbxFindItem.TabIndex = 1;
            // 
            // frmVariantRequestByItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 947, 450 );
            this.Controls.Add( this.pnlVRBI );
            this.Icon = ( ( System.Drawing.Icon )( resources.GetObject( "$this.Icon" ) ) );
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size( 963, 489 );
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size( 963, 489 );
            this.Name = "frmVariantRequestByItem";
            this.Text = "Variant Request By Item";
            this.pnlVRBI.ResumeLayout( false );
            this.pnlVRBI.PerformLayout();
            ( ( System.ComponentModel.ISupportInitialize )( this.dataGridViewSubscribedCustomer ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.dataGridViewAvailableCustomer ) ).EndInit();
            this.ResumeLayout( false );

        }

        #endregion

        private System.Windows.Forms.Label lblVRBIFindItem;
        private System.Windows.Forms.Panel pnlVRBI;
        private System.Windows.Forms.Button btnVRBIGo;
        private System.Windows.Forms.TextBox tbxFindItem2;
        private System.Windows.Forms.TextBox tbxFindItem;
        private System.Windows.Forms.DataGridView dataGridViewSubscribedCustomer;
        private System.Windows.Forms.DataGridView dataGridViewAvailableCustomer;
        private System.Windows.Forms.Button btnVRBIOk;
        private System.Windows.Forms.Button btnVRBICancel;
        private System.Windows.Forms.TextBox tbxVRBIJumpTo;
        private System.Windows.Forms.Button btnVRBIJumpTo;
        private System.Windows.Forms.Button btnVRBISave;
        private System.Windows.Forms.Label lblVRBIAvailableCustomer;
        private System.Windows.Forms.Label lblMSBSSubsCustomers;
        private System.Windows.Forms.Label lblVRBIFindSeries;
        private System.Windows.Forms.ComboBox cbFindSeries;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnVRBIAccount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnVRBICustomer;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnVRBIAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnVRBIEmailId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnVRBIPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSCAccount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSCCustomer;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSCAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSCEmailId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSCPhone;
        private System.Windows.Forms.Button btnVRBIForward;
        private System.Windows.Forms.Button btnVRBISingleBackward;
        private System.Windows.Forms.Button btnVRBIBackward;
    }
}

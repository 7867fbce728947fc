/*
 * Shows the inventory order figures for the series in CustomerInfo.SeriesId at the store in
 * Stores.StoreID. The constructor builds the controls and then immediately runs the
 * GetInventoryBySku procedure, writing the PO number, timestamp and three quantities into them.
 * The Load event later changes only how the date is displayed. CustomerInfo and Stores must be set
 * before the form is constructed. Any failure is logged and shown in a message box, and any field
 * not yet written keeps its designer default.
 */
using CustomControls;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace QuariRel
{
    public class frmCreateNewOrder : CustomForm
    {
        public frmCreateNewOrder()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because the query writes into the controls it
            // creates.
            LoadPreviousOrderSeriesDetail();
        }

        private void frmClassroomProgram_Load(object sender, EventArgs e)
        {
            // This replaces the Short format set in InitializeComponent so the already loaded
            // timestamp also shows its time.
            dtpCNO.Format = DateTimePickerFormat.Custom;
            dtpCNO.CustomFormat = "MM/dd/yyyy hh:mm:ss tt";
        }

        private void LoadPreviousOrderSeriesDetail()
        {
            try
            {
                // Subscription is the default; only an exact "SpecialOrders" caller switches to
                // the special-order transaction type.
                int TTID = Convert.ToInt32(CustomerInfo.TransactionType.Subscription);
                if (CustomerInfo.CallFrom == "SpecialOrders")
                {
                    TTID = Convert.ToInt32(CustomerInfo.TransactionType.Special_Order);
                }
                using (SQLCtrl mySQLCtrl = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 9999))
                {
                    //@Sku
                    mySQLCtrl.AddParam(CustomerInfo.SeriesId, "@Sku", SqlDbType.NVarChar);//VALUES SHOULD BE INSERTED BEFORE STATEMENT EXECUTION
                    //@storeid
                    mySQLCtrl.AddParam(Stores.StoreID, "@storeid", SqlDbType.NVarChar);//VALUES SHOULD BE INSERTED BEFORE STATEMENT EXECUTION
                    //ShowAll
                    mySQLCtrl.AddParam(1, "@ShowAll", SqlDbType.NVarChar);//VALUES SHOULD BE INSERTED BEFORE STATEMENT EXECUTION
                    //INVENTORYORDERID
                    mySQLCtrl.AddParam(DBNull.Value, "@InventoryOrderID", SqlDbType.NVarChar);//VALUES SHOULD BE INSERTED BEFORE STATEMENT EXECUTION
                    //INVENTORYORDERSTOREID
                    mySQLCtrl.AddParam(DBNull.Value, "@InventoryOrderStoreID", SqlDbType.NVarChar);//VALUES SHOULD BE INSERTED BEFORE STATEMENT EXECUTION
                    //ShowMonthlySold
                    mySQLCtrl.AddParam(DBNull.Value, "@ShowMonthlySold", SqlDbType.NVarChar);//VALUES SHOULD BE INSERTED BEFORE STATEMENT EXECUTION
                    //TransactionTypeID
                    mySQLCtrl.AddParam(TTID, "@TransactionTypeID", SqlDbType.Int);//VALUES SHOULD BE INSERTED BEFORE STATEMENT EXECUTION

                    mySQLCtrl.RunProc("GetInventoryBySku");
                    // Each row overwrites the same fields, so with several rows the last one wins;
                    // with none, the controls keep their designer values.
                    while (mySQLCtrl.sqlReader.Read())
                    {
                        txtCNOPoNumber.Text = mySQLCtrl.sqlReader["MainSku"].ToString();
                        // A null timestamp becomes an empty string, which Convert.ToDateTime
                        // rejects; the exception skips the quantity fields and lands in the catch
                        // below.
                        dtpCNO.Value = Convert.ToDateTime(mySQLCtrl.sqlReader["SysTimeStamp"].ToString());
                        // A null quantity reads as an empty string and shows as "0"; otherwise the
                        // value is converted to an integer, so 12 shows as "12".
                        txtCNOOrdered.Text = string.IsNullOrEmpty(mySQLCtrl.sqlReader["QtyOnOrder"].ToString()) ? "0" : Convert.ToInt32(mySQLCtrl.sqlReader["QtyOnOrder"]).ToString();
                        txtCNOReserved.Text = string.IsNullOrEmpty(mySQLCtrl.sqlReader["QtyReceived"].ToString()) ? "0" : Convert.ToInt32(mySQLCtrl.sqlReader["QtyReceived"]).ToString();
                        txtCNOAvailable.Text = string.IsNullOrEmpty(mySQLCtrl.sqlReader["QtyOnHand"].ToString()) ? "0" : Convert.ToInt32(mySQLCtrl.sqlReader["QtyOnHand"]).ToString();
                    }
                    // If an exception occurs earlier, this is skipped, but the using block still
                    // disposes the connection object.
                    mySQLCtrl.Close();
                }
            }
            catch (Exception ex)
            {
                HelperMethods.addActionLog("frmCreateNewOrder LoadPreviousOrderSeriesDetail error " + ex.Message);
                CustomMessageBox.Show(ex.Message);
            }
        }

        #region "Main Screens"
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
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmCreateNewOrder));
            pnlCNO = new Panel();
            txtCNOAvailable = new TextBox();
            txtCNOReserved = new TextBox();
            txtCNOOrdered = new TextBox();
            lblCNOReserved = new Label();
            lblCNOAvailable = new Label();
            lblCNOOrdered = new Label();
            dtpCNO = new DateTimePicker();
            txtCNOPoNumber = new TextBox();
            txtCNOText = new TextBox();
            lblCNOSentToSup = new Label();
            lblCNOPoNumber = new Label();
            pnlCNO.SuspendLayout();
            SuspendLayout();
            // 
            // pnlCNO
            // 
            pnlCNO.BackColor = Color.DarkGray;
            pnlCNO.Controls.Add(txtCNOAvailable);
            pnlCNO.Controls.Add(txtCNOReserved);
            pnlCNO.Controls.Add(txtCNOOrdered);
            pnlCNO.Controls.Add(lblCNOReserved);
            pnlCNO.Controls.Add(lblCNOAvailable);
            pnlCNO.Controls.Add(lblCNOOrdered);
            pnlCNO.Controls.Add(dtpCNO);
            pnlCNO.Controls.Add(txtCNOPoNumber);
            pnlCNO.Controls.Add(txtCNOText);
            pnlCNO.Controls.Add(lblCNOSentToSup);
            pnlCNO.Controls.Add(lblCNOPoNumber);
            pnlCNO.Location = new Point(2, 1);
            pnlCNO.Name = "pnlCNO";
            pnlCNO.Size = new Size(688, 125);
            pnlCNO.TabIndex = 0;
            // 
            // txtCNOAvailable
            // 
            txtCNOAvailable.BackColor = Color.DarkGray;
            txtCNOAvailable.BorderStyle = BorderStyle.FixedSingle;
            txtCNOAvailable.Location = new Point(540, 70);
            txtCNOAvailable.Name = "txtCNOAvailable";
            txtCNOAvailable.Size = new Size(70, 20);
            txtCNOAvailable.TabIndex = 10;
            // 
            // txtCNOReserved
            // 
            txtCNOReserved.BackColor = Color.DarkGray;
            txtCNOReserved.BorderStyle = BorderStyle.FixedSingle;
            txtCNOReserved.Location = new Point(464, 70);
            txtCNOReserved.Name = "txtCNOReserved";
            txtCNOReserved.Size = new Size(70, 20);
            txtCNOReserved.TabIndex = 9;
            // 
            // txtCNOOrdered
            // 
            txtCNOOrdered.BackColor = Color.DarkGray;
            txtCNOOrdered.BorderStyle = BorderStyle.FixedSingle;
            txtCNOOrdered.Location = new Point(388, 70);
            txtCNOOrdered.Name = "txtCNOOrdered";
            txtCNOOrdered.Size = new Size(70, 20);
            txtCNOOrdered.TabIndex = 8;
            // 
            // lblCNOReserved
            // 
            lblCNOReserved.AutoSize = true;
            lblCNOReserved.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            lblCNOReserved.Location = new Point(465, 12);
            lblCNOReserved.Name = "lblCNOReserved";
            lblCNOReserved.Size = new Size(61, 13);
            lblCNOReserved.TabIndex = 7;
            lblCNOReserved.Text = "Reserved";
            // 
            // lblCNOAvailable
            // 
            lblCNOAvailable.AutoSize = true;
            lblCNOAvailable.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            lblCNOAvailable.Location = new Point(541, 12);
            lblCNOAvailable.Name = "lblCNOAvailable";
            lblCNOAvailable.Size = new Size(59, 13);
            lblCNOAvailable.TabIndex = 6;
            lblCNOAvailable.Text = "Available";
            // 
            // lblCNOOrdered
            // 
            lblCNOOrdered.AutoSize = true;
            lblCNOOrdered.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            lblCNOOrdered.Location = new Point(399, 12);
            lblCNOOrdered.Name = "lblCNOOrdered";
            lblCNOOrdered.Size = new Size(52, 13);
            lblCNOOrdered.TabIndex = 5;
            lblCNOOrdered.Text = "Ordered";
            // 
            // dtpCNO
            // 
            dtpCNO.Format = DateTimePickerFormat.Short;
            dtpCNO.Location = new Point(182, 70);
            dtpCNO.Name = "dtpCNO";
            dtpCNO.Size = new Size(200, 20);
            dtpCNO.TabIndex = 4;
            // 
            // txtCNOPoNumber
            // 
            txtCNOPoNumber.BackColor = Color.DarkGray;
            txtCNOPoNumber.BorderStyle = BorderStyle.FixedSingle;
            txtCNOPoNumber.Location = new Point(28, 70);
            txtCNOPoNumber.Name = "txtCNOPoNumber";
            txtCNOPoNumber.Size = new Size(133, 20);
            txtCNOPoNumber.TabIndex = 3;
            txtCNOPoNumber.Text = "I:20585202104";
            // 
            // txtCNOText
            // 
            txtCNOText.BackColor = Color.DarkGray;
            txtCNOText.BorderStyle = BorderStyle.FixedSingle;
            txtCNOText.Location = new Point(28, 39);
            txtCNOText.Name = "txtCNOText";
            txtCNOText.Size = new Size(133, 20);
            txtCNOText.TabIndex = 2;
            txtCNOText.Text = "Create New Order";
            // 
            // lblCNOSentToSup
            // 
            lblCNOSentToSup.AutoSize = true;
            lblCNOSentToSup.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            lblCNOSentToSup.Location = new Point(178, 12);
            lblCNOSentToSup.Name = "lblCNOSentToSup";
            lblCNOSentToSup.Size = new Size(98, 13);
            lblCNOSentToSup.TabIndex = 1;
            lblCNOSentToSup.Text = "Sent to Supplier";
            // 
            // lblCNOPoNumber
            // 
            lblCNOPoNumber.AutoSize = true;
            lblCNOPoNumber.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            lblCNOPoNumber.Location = new Point(25, 12);
            lblCNOPoNumber.Name = "lblCNOPoNumber";
            lblCNOPoNumber.Size = new Size(77, 13);
            lblCNOPoNumber.TabIndex = 0;
            lblCNOPoNumber.Text = "P/O Number";
            // 
            // frmCreateNewOrder
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(695, 128);
            Controls.Add(pnlCNO);
            Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            Name = "frmCreateNewOrder";
            Text = "Create New Order";
            Load += new EventHandler(frmClassroomProgram_Load);
            pnlCNO.ResumeLayout(false);
            pnlCNO.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private Panel pnlCNO;
        private Label lblCNOPoNumber;
        private DateTimePicker dtpCNO;
        private TextBox txtCNOPoNumber;
        private TextBox txtCNOText;
        private Label lblCNOSentToSup;
        private TextBox txtCNOAvailable;
        private TextBox txtCNOReserved;
        private TextBox txtCNOOrdered;
        private Label lblCNOReserved;
        private Label lblCNOAvailable;
        private Label lblCNOOrdered;
        /// <summary>
        /// Nothing in InitializeComponent assigns this, so Dispose's null check skips it.
        /// </summary>
        private IContainer components = null;
    }
}

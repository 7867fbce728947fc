/*
 * Asks the clerk to confirm a special order, wording the message by CustomerInfo.CallFrom. The
 * order form is captured by name when the dialog is built. Yes closes the related windows and
 * calls CreateOrder on that captured form; No only closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuariRel
{
    public class frmCreateSubscriptionOrderConfirm : Form
    {
        private Label lblCSOCMessage;
        private Label lblCSOCMMessage1;
        private Button btnCSOCYes;
        private Button btnCSOCNo;

        /// <summary>
        /// Looked up when the dialog is constructed, so frmCreateSubscriptionOrder must already be
        /// open, or the OpenForms lookup gives null.
        /// </summary>
        private frmCreateSubscriptionOrder _frmCreateSubscriptionOrder = (frmCreateSubscriptionOrder)Application.OpenForms["frmCreateSubscriptionOrder"];
        private IContainer components = null;

        public frmCreateSubscriptionOrderConfirm()
        {
            // Runs first so the label exists; the designer text it sets is then replaced below.
            InitializeComponent();

            if (CustomerInfo.CallFrom == "SpecialOrders")
            {
                lblCSOCMessage.Text = "This will create a special order for selected items.";
            }
            else
            {
                lblCSOCMessage.Text = "This will create a special order for selected subscriptions.";
            }
        }

        private void btnCSOCYes_Click(object sender, EventArgs e)
        {
            // Only the exact value "SpecialOrders" also closes the add-items popup; any other
            // value, null included, takes the subscriptions path.
            if (CustomerInfo.CallFrom == "SpecialOrders")
            {
                CustomerInfo.closeFormByName("frmPopupAddSpecialOrders");
                CustomerInfo.closeFormByName("frmCreateSubscriptionOrder");
                _frmCreateSubscriptionOrder.CreateOrder();
            }
            else
            {
                CustomerInfo.closeFormByName("frmCreateSubscriptionOrder");
                _frmCreateSubscriptionOrder.CreateOrder();
            }
            this.Close();
        }

        private void btnCSOCNo_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCreateSubscriptionOrderConfirm));
            this.lblCSOCMessage = new Label();
            this.lblCSOCMMessage1 = new Label();
            this.btnCSOCYes = new Button();
            this.btnCSOCNo = new Button();
            this.SuspendLayout();
            // 
            // lblCSOCMessage
            // 
            this.lblCSOCMessage.Font = new Font("Microsoft Sans Serif", 10.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCSOCMessage.Location = new Point(12, 9);
            this.lblCSOCMessage.Name = "lblCSOCMessage";
            this.lblCSOCMessage.Size = new Size(215, 58);
            this.lblCSOCMessage.TabIndex = 0;
            this.lblCSOCMessage.Text = "This will create a special order for selected subscriptions.";
            this.lblCSOCMessage.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblCSOCMMessage1
            // 
            this.lblCSOCMMessage1.Font = new Font("Microsoft Sans Serif", 10.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCSOCMMessage1.Location = new Point(58, 63);
            this.lblCSOCMMessage1.Name = "lblCSOCMMessage1";
            this.lblCSOCMMessage1.Size = new Size(100, 23);
            this.lblCSOCMMessage1.TabIndex = 1;
            this.lblCSOCMMessage1.Text = "Continue?";
            this.lblCSOCMMessage1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnCSOCYes
            // 
            this.btnCSOCYes.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnCSOCYes.Location = new Point(22, 101);
            this.btnCSOCYes.Name = "btnCSOCYes";
            this.btnCSOCYes.Size = new Size(68, 23);
            this.btnCSOCYes.TabIndex = 2;
            this.btnCSOCYes.Text = "Yes";
            this.btnCSOCYes.UseVisualStyleBackColor = true;
            this.btnCSOCYes.Click += new EventHandler(this.btnCSOCYes_Click);
            // 
            // btnCSOCNo
            // 
            this.btnCSOCNo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnCSOCNo.Location = new Point(117, 101);
            this.btnCSOCNo.Name = "btnCSOCNo";
            this.btnCSOCNo.Size = new Size(68, 23);
            this.btnCSOCNo.TabIndex = 3;
            this.btnCSOCNo.Text = "No";
            this.btnCSOCNo.UseVisualStyleBackColor = true;
            this.btnCSOCNo.Click += new EventHandler(this.btnCSOCNo_Click);
            // 
            // frmCreateSubscriptionOrderConfirm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(239, 136);
            this.Controls.Add(this.btnCSOCNo);
            this.Controls.Add(this.btnCSOCYes);
            this.Controls.Add(this.lblCSOCMMessage1);
            this.Controls.Add(this.lblCSOCMessage);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCreateSubscriptionOrderConfirm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}

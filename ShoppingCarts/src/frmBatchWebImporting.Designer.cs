/*
 * The designer half of frmBatchWebImporting: creates the controls the form declares, one under
 * another, with the buttons in a panel along the bottom.
 */
using System.Drawing;
using System.Windows.Forms;
using CustomControls;

namespace ShoppingCarts
{
    public partial class frmBatchWebImporting
    {
        private void InitializeComponent()
        {
            this.lb_importProduct = new Label { Text = "Import products from the web store", Location = new Point(12, 12), AutoSize = true };
            this.OrderUploadedTime = new DateTimePicker { Location = new Point(12, 36), Width = 200 };
            this.chkExlPublished = new CheckBox { Text = "Exclude published items", Location = new Point(12, 64), AutoSize = true };
            this.chkUpdateSKU = new CheckBox { Text = "Update SKUs", Location = new Point(12, 88), AutoSize = true };
            this.chkWillSetInactive = new CheckBox { Text = "Set items inactive", Location = new Point(12, 112), AutoSize = true };
            this.chkNoStock = new CheckBox { Text = "Skip items with no stock", Location = new Point(12, 136), AutoSize = true };
            this.lb_dlcustomer = new Label { Text = "Download customers and gift cards", Location = new Point(12, 164), AutoSize = true };
            this.btnImport = new CustomButton { Text = "Import", Width = 90 };
            this.cb_importCustomers = new CustomButton { Text = "Customers", Width = 90 };
            this.btn_downloadGiftCards = new CustomButton { Text = "Gift Cards", Width = 90 };
            this.btnClose = new CustomButton { Text = "Close", Width = 90 };
            this.pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40 };
            this.pnlButtons.Controls.AddRange(new Control[] { this.btnImport, this.cb_importCustomers, this.btn_downloadGiftCards, this.btnClose });
            this.Controls.AddRange(new Control[] { this.lb_importProduct, this.OrderUploadedTime, this.chkExlPublished, this.chkUpdateSKU,
                this.chkWillSetInactive, this.chkNoStock, this.lb_dlcustomer, this.pnlButtons });
            this.ClientSize = new Size(420, 240);
            this.Text = "Batch Web Importing";
        }
    }
}

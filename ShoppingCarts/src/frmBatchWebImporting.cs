/*
 * Windows Forms dialog that imports products from the web, with options for excluding published
 * items, updating SKUs, setting items inactive and skipping no-stock items. It also downloads
 * customers and gift cards through the connector in CWMT.
 */
using System.ComponentModel;
using System.Windows.Forms;
using CommonShare;
using CustomControls;
using System.Net.Http;

namespace ShoppingCarts
{
    public partial class frmBatchWebImporting : CustomForm
    {
        public frmBatchWebImporting()
        {
            // Runs first, so the controls exist before any other setup touches them.
            InitializeComponent();
        }

        private classWebMethods CWMT;
        private int custImportCount;
        private IContainer components;
        private CheckBox chkExlPublished;
        private DateTimePicker OrderUploadedTime;
        private CheckBox chkUpdateSKU;
        private CheckBox chkWillSetInactive;
        private CustomButton btnImport;
        private CheckBox chkNoStock;
        private CustomButton cb_importCustomers;
        private CustomButton btn_downloadGiftCards;
        private Label lb_importProduct;
        private Label lb_dlcustomer;
        private Panel pnlButtons;
        private CustomButton btnClose;
    }
}

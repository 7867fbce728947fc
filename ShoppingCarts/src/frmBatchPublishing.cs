/*
 * Windows Forms dialog for publishing a batch of SKUs to the web through the connector held in
 * CWMT, with select-all and deselect-all buttons, image options and a status label.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using CommonShare;
using CustomControls;

namespace ShoppingCarts
{
    public class frmBatchPublishing : CustomForm
    {
        private IContainer components;
        private CustomButton btnSelectAll;
        private CustomButton btnDeselectAll;
        private System.Windows.Forms.CheckBox chkIncludeImages;
        private ArrayList SKuArrayList;
        private string SkuNames;
        private int Totalopen;
        private classWebMethods CWMT;
        
        private int SKU_ID;
        private int Status;
        private int SKU_Name;
        /// <summary>
        /// Public, so code outside the form can reach this button and btnUploadQty.
        /// </summary>
        public CustomButton btnMakeChanges;
        private CustomButton btnVerifyImages;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.CheckBox chkOverrideImage;
        public CustomButton btnUploadQty;
    }
}

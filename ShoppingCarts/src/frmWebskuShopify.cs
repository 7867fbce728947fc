/*
 * Windows Forms editor for one SKU's Shopify listing, working through a classSPFMethods connector.
 * It shows a tree of products and categories beside attribute, category and image-gallery
 * controls, with buttons to save, delete the product or a variant, and go back to the POS. It
 * keeps the loaded ShopifyProduct, the chosen variant ID, and flags for image change, sync-edit
 * mode and import completion. A status label is driven by its own timer.
 */
using System.ComponentModel;
using System.Windows.Forms;
using CommonShare;
using CustomControls;
using System.Net.Http;
using System.Net.Http.Headers;
using ShopifySharp;

namespace ShoppingCarts
{
    public class frmWebSkuShopify : CustomForm
    {
        /// <summary>
        /// Public, so the caller can set or read the image URL; it is null until assigned.
        /// </summary>
        public string ImageUrl;
        private ShopifyProduct webProduct;
        private bool imageChanged;
        private bool isSyncEditMode;
        private int SPFMethod;
        /// <summary>
        /// A long, wide enough for Shopify's 64-bit IDs, whereas the WooCommerce form keeps its
        /// variant ID as an int.
        /// </summary>
        private long VariantId;
        private string currentTreeNodeProduct;
        private string currentTreeNodeCategory;
        private bool isImportComplete;
        private classSPFMethods webMethod;
        private int statusMessageCount;
        private TreeNode currentTreeNode;
        private CustomTimer statusTimer;
        private IContainer components;
        public CustomControls.ctrlAttributes ctrlAttributesWebSkus;
        private CustomButton btnBackToPOS;
        private System.Windows.Forms.TreeView treeView1;
        private ctrlImageGallery ctrlImageGalleryWebSkus;
        private System.Windows.Forms.PictureBox pictureBoxProductA;
        private System.Windows.Forms.ToolTip toolTipPictureBoxA;
        private CustomButton btnDelete;
        private CustomButton btnSaveWeb;
        private CustomButton btnDeleteVar;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox ProductData_Right;
        private CustomColumnHeader columnH_Name;
        private CustomColumnHeader columnH_SKU;
        private CustomColumnHeader columnH_webID;
        private CustomColumnHeader columnH_webSKUID;
        private CustomColumnHeader columnH_visible;
        private CustomColumnHeader columnH_variation;
        private CustomColumnHeader columnH_variant;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox WebSkuCategoryGruop;
        private ctrlTagList webCategoriesControl;
        private System.Windows.Forms.GroupBox imageLibrary;
        private System.Windows.Forms.Label lbl_webMessage;
        private System.Windows.Forms.PictureBox msgStatus;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private TransparentPictureBox importedInfoReminderIcon;
        private CustomButton btn_fbInfo;
        /// <summary>
        /// Public, and separate from the private statusTimer.
        /// </summary>
        public CustomTimer ClockUpdaterTimer;
        private System.Windows.Forms.CheckBox useImageCheckBox;
    }
}

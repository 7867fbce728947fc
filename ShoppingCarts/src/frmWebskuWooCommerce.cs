/*
 * Windows Forms editor for one SKU's WooCommerce listing, working through a classWCMethods
 * connector. It shows a product and category tree, attribute, tag and category lists and two image
 * galleries, with buttons to save, cancel, delete, import all and go back to the POS. It keeps the
 * loaded WooCommerceAPI Product with its parent and variant IDs, the selected SKU, and flags for
 * image change, sync-edit mode and import completion. It also keeps a history of visited tree
 * nodes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net.Http;

using CommonShare;
using CustomControls;
using WooCommerceAPI.Data.Products;

namespace ShoppingCarts
{
    public class frmWebSkuWooCommerce : CustomForm
    {
        /// <summary>
        /// Public, so the caller can set or read it; it is null until assigned.
        /// </summary>
        public string ImageUrl;
        private Product webProduct;
        private bool imageChanged;
        private bool isSyncEditMode;
        /// <summary>
        /// parentId and VariantId are ints here, while the Shopify form holds its variant ID as a
        /// long.
        /// </summary>
        private int parentId;
        private int VariantId;
        private string currentTreeNodeProduct;
        private string currentTreeNodeCategory;
        private bool isImportComplete;
        private string selectedSku;
        private classWCMethods webMethod;
        private int statusMessageCount;
        private TreeNode currentTreeNode;
        /// <summary>
        /// Declared without an initializer, so it stays null until a list is assigned, and adding
        /// to it before then throws a NullReferenceException.
        /// </summary>
        private List<TreeNode> treeNodeHistory;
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
        private CustomButton btnCancelEdit;
        private System.Windows.Forms.GroupBox WebSkuTagGroup;
        private ctrlTagList webTagsControl;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox WebSkuAttributeGroup;
        private ctrlTagList webAttributesControl;
        private System.Windows.Forms.GroupBox WebSkuCategoryGruop;
        private ctrlTagList webCategoriesControl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox imageLibrary;
        private ctrlImageGallery ctrlImageGalleryTemplate;
        private CustomColumnHeader columnH_Name;
        private CustomColumnHeader customColumnHeader3;
        private CustomColumnHeader customColumnHeader4;
        private CustomColumnHeader customColumnHeader5;
        private CustomColumnHeader customColumnHeader6;
        private CustomColumnHeader customColumnHeader7;
        private CustomColumnHeader customColumnHeader8;
        private CustomColumnHeader customColumnHeader9;
        private CustomColumnHeader customColumnHeader10;
        private CustomColumnHeader customColumnHeader11;
        private CustomColumnHeader customColumnHeader12;
        private CustomColumnHeader customColumnHeader13;
        private CustomColumnHeader customColumnHeader14;
        private CustomButton btn_SubImportAll;
        private CustomColumnHeader customColumnHeader15;
        private CustomButton btn_fbInfo;
        private CustomColumnHeader columnH_SKU;
        public CustomTimer ClockUpdaterTimer;
        private System.Windows.Forms.CheckBox useImageCheckBox;
        /// <summary>
        /// An override-image option like the one on the batch publishing form.
        /// </summary>
        private System.Windows.Forms.CheckBox chkOverrideImage;
    }
}

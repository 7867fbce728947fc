/*
 * Declares the fields of a large user control: vendor and shipping address inputs, payment and
 * shipping status combo boxes, four date pickers with three date check boxes, a filter tab control
 * with a tri-state tree, a progress bar, a custom timer, tooltips and context menus. Besides the
 * controls it keeps a reference to an frmInventory, a static string shared by every instance,
 * flags for creating, reloading and bypassing product search, pseudo category and department ids
 * with a parent node text, and an image size and path. Only a few inputs are public or protected;
 * the rest are reachable from this class alone.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace PosSub
{
    /// <summary>
    /// Summary description for ctrlInventoryOrders.
    /// </summary>
    public class ctrlInventoryOrders : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The field has the same name as its type frmInventory; C# allows this and resolves the
        /// name as the field or the type depending on use. It is internal, so code in the assembly
        /// can set it.
        /// </summary>
        internal frmInventory frmInventory;
        /// <summary>
        /// itemJustAdded is public and static, so there is one value for the whole process, shared
        /// by every ctrlInventoryOrders and writable from any code; it is null until first
        /// assigned.
        /// </summary>
        public static string itemJustAdded;
        /// <summary>
        /// ByPassProductSearch and IsCreating are bools that start false.
        /// </summary>
        private bool ByPassProductSearch;
        private bool IsCreating;
        /// <summary>
        /// frmPreviewPopup and frmInfo (below) are separate frmPopup references, each null until
        /// assigned.
        /// </summary>
        private CustomControls.frmPopup frmPreviewPopup;
        private ctrlInventoryOrderReceivingSetsCost ctrlInventoryOrderReceivingSetsCost1;
        private Panel pnlInventoryOrders_Details_Bottom;
        private Label label51;
        private TabPage tabOrderPreview;
        private CheckBox chkSaveDetails_AutoSend;
        private CheckBox chkSaveDetails_ViewAdd;
        private CheckBox chkSaveDetails_Print;
        private GroupBox groupBox16;
        private GroupBox groupBox18;
        private CustomControls.InputBox txtInventoryOrders_Details_Vendor_CompanyZip;
        private CustomControls.InputBox txtInventoryOrders_Details_Vendor_CompanyCity;
        private CustomControls.InputBox txtInventoryOrders_Details_Vendor_CompanyState;
        private CustomControls.InputBox txtInventoryOrders_Details_Vendor_CompanyCountry;
        private Label label45;
        private Label label43;
        private CustomControls.InputBox txtInventoryOrders_Details_Vendor_CompanyAddress;
        private Label label48;
        private Label label44;
        /// <summary>
        /// txtInventoryOrders_Details_Shipping is protected, so a subclass can reach it, unlike the
        /// private inputs around it.
        /// </summary>
        protected CustomControls.InputBox txtInventoryOrders_Details_Shipping;
        private Label label49;
        private CustomControls.InputBox txtInventoryOrders_Details_Shipping_CompanyZip;
        private Label label50;
        private CustomControls.InputBox txtInventoryOrders_Details_Shipping_CompanyCity;
        private Label label46;
        private CustomControls.InputBox txtInventoryOrders_Details_Shipping_CompanyState;
        private CustomControls.InputBox txtInventoryOrders_Details_Shipping_CompanyCountry;
        private Label label52;
        private CustomControls.InputBox txtInventoryOrders_Details_ShippingDuringThisMonth;
        private CustomControls.InputBox txtPayments_PaymentMethodDuringThisMonth;
        private Label label39;
        private Label label30;
        private GroupBox groupBox21;
        private CustomControls.InputBox txtInventoryOrders_Details_BalancePoints;
        private CustomControls.CustomComboBox cmbInventoryOrders_Details_TaxStatus;
        private CustomControls.CustomComboBox cmOrderCategory;
        private Label label68;
        private Label label69;
        private CustomControls.InputBox txtSubTotalDuringThisMonth;
        private Label label53;
        private CustomControls.InputBox txtInventoryOrders_Details_Quantity;
        private CustomControls.InputBox txtInventoryOrders_Details_ShippingMethod;
        private Label label70;
        private Label label66;
        private CustomControls.InputBox txtInventoryOrders_Details_PurchaseOrderNumber;
        private Label label10;
        private Label label78;
        private CustomControls.InputBox txtInventoryOrders_Details_ShippingAccountNumber;
        private Label label79;
        private GroupBox groupBox22;
        private CustomControls.InputBox txtInventoryOrders_Details_ShippingAccountPassword;
        private CustomControls.CustomComboBox cmbInventoryOrders_Details_PaymentStatus;
        private CustomControls.CustomComboBox cmbInventoryOrders_Details_ShippingStatus;
        private Label label80;
        private Label label81;
        private CustomControls.InputBox txtInventoryOrders_Details_PaymentMethod;
        private Label label86;
        private CustomControls.InputBox txtPayments_AmountPaidDuringThisMonth;
        private CustomControls.InputBox txtInventoryOrders_Details_TotalExpenses;
        private Label label87;
        private Label label88;
        private CustomControls.InputBox txtInventoryOrders_Details_Vendor_CompanyFax;
        private GroupBox groupBox23;
        /// <summary>
        /// A DateTimePicker's Value is a DateTime and is never null, so whether a date is in use
        /// has to be held somewhere else, such as a check box.
        /// </summary>
        private DateTimePicker Input_Date9;
        private DateTimePicker Input_Date10;
        private CheckBox chkDateReceived;
        private CheckBox chkDateShipped;
        private CheckBox chkDateExpected;
        private DateTimePicker Input_Date11;
        private DateTimePicker Input_Date12;
        /// <summary>
        /// txtInventoryOrders_Details_Vendor and txtInventoryOrders_Details_Vendor_Contact are
        /// public, so other classes can read or change them directly.
        /// </summary>
        public CustomControls.InputBox txtInventoryOrders_Details_Vendor;
        private Label label89;
        private TabPage tabInventoryOrders_Details;
        private CustomControls.InputBox txtInventoryOrders_Details_Vendor_CompanyName;
        private Label label90;
        private TabPage tabInventoryOrders_Filter_AddItems;
        private CustomControls.CustomTabControl pnlInventoryOrders_Details_Tab;
        /// <summary>
        /// A ProgressBar's Value must lie between Minimum and Maximum, which default to 0 and 100;
        /// setting it outside that range throws ArgumentOutOfRangeException.
        /// </summary>
        private ProgressBar progressBar1;
        private CustomControls.InputBox txtInventoryOrders_Details_Vendor_CompanyPhone;
        private Label label93;
        private CheckBox cbxAutoTaxes;
        private Panel pnlInventoryOrders_Details_Tab_AddProducts;
        private Label label94;
        private Label label95;
        private Splitter splitter1;
        private GroupBox grbInventoryOrders_Filter_DateRange;
        private RadioButton opBetween;
        private RadioButton opOrderCreated;
        private CheckBox chkInventoryOrders_Filter_Depts;
        private CheckBox chkInventoryOrders_Filter_Vendors;
        /// <summary>
        /// ctxRemoveDims and contextMenu1 are two separate ContextMenu objects, the older Windows
        /// Forms menu class, each with its own items.
        /// </summary>
        private ContextMenu ctxRemoveDims;
        /// <summary>
        /// toolTip1, toolTip2, toolTip3 and tooltipForList are four separate ToolTip components,
        /// each keeping its own text for each control and its own delay settings.
        /// </summary>
        private ToolTip toolTip1;
        private CustomControls.InputBox txtInventoryOrders_Filter_Search;
        private Label label103;
        public CustomControls.InputBox txtInventoryOrders_Details_Vendor_Contact;
        private Label label104;
        private GroupBox groupBox24;
        private Label label105;
        private GroupBox groupBox25;
        private CheckBox checkBox3;
        private CheckBox checkBox4;
        private Label label106;
        private GroupBox groupBox26;
        private GroupBox groupBox27;
        private CheckBox checkBox5;
        private Panel pnlInventoryOrders_Details_Tab_AddProducts_Bottom;
        private ContextMenu contextMenu1;
        private Panel pnlInventoryOrder_Details_Tab_Filter;
        private Panel panel21;
        private Panel panel25;
        private Splitter splitter2;
        private GroupBox groupBox28;
        private CustomControls.TriStateTreeView lstInventoryOrders_Filter_Depts_Categories;
        private Label label107;
        private DateTimePicker Input_Date13;
        private DateTimePicker Input_Date14;
        private Label label108;
        private ToolTip toolTip2;
        /// <summary>
        /// A LinkLabel shows text as a hyperlink and raises LinkClicked when the link is clicked.
        /// </summary>
        private LinkLabel LinkLabel1;
        private Panel panel7;
        private Panel panel18;
        private Panel panel26;
        private Panel panel27;
        private ToolTip tooltipForList;
        private CustomControls.CustomTabControl tabInventoryOrders_Filter;
        private TabPage tabInventoryOrders_Filter_General;
        private TabPage tabInventoryOrders_Filter_Categories;
        private TabPage tabInventoryOrders_Filter_Vendors;
        private Label label109;
        private ToolTip toolTip3;

        /// <summary>
        /// components is typed as IContainer, the interface used to hold non-visual components such
        /// as the tooltips and context menus.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private CheckBox checkBox2;
        private PictureBox pictureBox1;
        private CheckBox chkTopAlert;
        /// <summary>
        /// timer1 is a CustomControls.CustomTimer, not a Windows Forms Timer.
        /// </summary>
        private CustomControls.CustomTimer timer1;
        /// <summary>
        /// pseudoCategoryId and pseudoDeptId start at 0, and pseudoParentNodeText is null until
        /// set.
        /// </summary>
        private int pseudoCategoryId;
        private int pseudoDeptId;
        private string pseudoParentNodeText;
        /// <summary>
        /// Reloading is a bool that starts false.
        /// </summary>
        private bool Reloading;
        private CustomControls.frmPopup frmInfo;
        /// <summary>
        /// ImageW and ImageH are ints that start at 0, and pathToImage is null until set.
        /// </summary>
        private int ImageW;
        private int ImageH;
        private string pathToImage;
    }
}

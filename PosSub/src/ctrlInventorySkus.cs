/*
 * Declares the fields of a large user control: text, money, integer, decimal and regex inputs, a
 * photo box and an open-file dialog, a tab control with info, stock and weight pages, vendor
 * inputs, bundle and check-box panels, numeric spinners and two custom timers. Its non-control
 * state covers refresh timing and dirty flags, a static dictionary shared by all instances, two
 * Hashtables, a Queue of searches with a separate object field beside it, ArrayLists for export
 * results and paused searches, and a query-builder reference. Many inputs and panels are public,
 * so other classes can read and set them directly.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;

namespace PosSub
{
    public class ctrlInventorySkus : UserControl
    {
        /// <summary>
        /// lastRefreshTime is a public DateTime, so it starts at DateTime.MinValue rather than null
        /// until assigned.
        /// </summary>
        public DateTime lastRefreshTime;
        /// <summary>
        /// Dirty_ChangedByUser is a public bool, so any class can set it; it starts false.
        /// </summary>
        public bool Dirty_ChangedByUser;

        /// <summary>
        /// ShowTaxExempt starts false and ItemsSellOption starts null.
        /// </summary>
        private bool ShowTaxExempt;
        private string ItemsSellOption;
        /// <summary>
        /// hashSimilarDepts is static, so one StringDictionary serves every instance;
        /// StringDictionary stores keys in lower case, so lookups ignore case, and it rejects null
        /// keys but accepts null values.
        /// </summary>
        private static StringDictionary hashSimilarDepts;

        /// <summary>
        /// relationships_change_list and relationships_change_list_false are two separate
        /// non-generic Hashtables, each null until created.
        /// </summary>
        private Hashtable relationships_change_list;
        private Hashtable relationships_change_list_false;

        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label txtRefresh_From;
        private System.Windows.Forms.Label txtRefresh_Interval;
        private System.Windows.Forms.Label txtRefresh_Keyword;
        private System.Windows.Forms.Label txtRefresh_Results;
        private System.Windows.Forms.Label txtRefresh_Search_Cols;
        private System.Windows.Forms.Label label16;
        private CustomControls.CustomComboBox cmbAttributes;
        private System.Windows.Forms.Label label9;
        public CustomControls.InputBox txtSkus_View_Details_Info_ProductNumber;
        private System.Windows.Forms.CheckBox chkSkus_View_Details_StatusIsInactive;
        private CustomControls.InputBox _Input_Vendor2_Name;
        private System.Windows.Forms.Label label18;
        private CustomControls.InputBox _Input_Vendor2_Cost;
        private System.Windows.Forms.Label label20;
        private CustomControls.InputBox _Input_CostTransportation;
        private System.Windows.Forms.Label label10;
        private CustomControls.InputBox _Input_CostDirect;
        private CustomControls.InputBox _Input_Vendor_Cost;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.PictureBox picSku_ViewPhoto_Display;
        private System.Windows.Forms.CheckBox chkSkus_View_Details_FreeShipping;
        private System.Windows.Forms.CheckBox chkSkus_View_Details_SkuGift;
        private System.Windows.Forms.CheckBox chkSkus_View_Details_VolumePrices;
        public CustomControls.CustomTabControl tabSkus_View_Details;
        private System.Windows.Forms.TabPage tabSkus_View_Details_Info;
        public CustomControls.InputBox txtSkus_View_Details_Info_Sku;
        private System.Windows.Forms.Label Label3;
        /// <summary>
        /// An OpenFileDialog returns a DialogResult from ShowDialog, and the chosen path is in
        /// FileName only after an OK result.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog _OpenFileDialog1;
        private CustomControls.InputBoxInteger _txtReorderInterval;
        private CustomControls.InputBoxMoney _txtMSRP;
        private CustomControls.InputBox txtPriceLevel;
        private CustomControls.InputBox txtPriceLevel2;
        private CustomControls.InputBoxMoney _txtCustomerPrice;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabPage tabSkus_View_Details_Stock;
        private CustomControls.InputBoxMoney txtSaleCost_Direct;
        private System.Windows.Forms.Label label8;
        private CustomControls.InputBox _Input_LocationOfStock;
        private TabPage tabSkus_View_Details_Weight;
        private System.Windows.Forms.Label checkBox1;
        private CustomControls.InputBoxMoney _txtSkus_View_Details_Weight_Width;
        private System.Windows.Forms.Label label13;
        private CustomControls.InputBoxMoney _Input_Weight_kg;
        public CustomControls.InputBoxRegex txtSkus_Create_SkuN;
        private Label label12;
        private CustomControls.InputBox _Input_OriginalCode;
        private Label label21;
        private CustomControls.InputBox txtSkus_View_Details_Weight_As_Volumer;
        private CustomControls.InputBox txtSkus_View_Details_Weight_Length;
        private Label label99;
        private Label label100;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label59;
        /// <summary>
        /// A NumericUpDown's Value is a decimal kept between Minimum and Maximum, which default to
        /// 0 and 100; setting Value outside that range throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private Panel panelLeftEdge;
        private Splitter splitter1;
        private Panel panel2;
        private Label label32;
        private System.Windows.Forms.Label label63;
        private CustomControls.CustomPanel panelSkuInfoChecks;
        private System.Windows.Forms.Panel panel5;
        public CustomControls.InputBoxDecimal txtSkus_View_Details_Info_PkgQty;
        public CheckBox cbxManageStock;
        private System.Windows.Forms.CheckBox cbSkus_View_Details_Web_PublishWeb;
        private System.Windows.Forms.Label label47;
        public CustomControls.InputBox txtSkus_View_Details_Info_GroupName;
        private Label label34;
        private CustomControls.InputBoxDecimal _Input_UnitQty;
        private Label label35;
        private System.Windows.Forms.CheckBox chkSkus_View_Details_Taxable;
        public System.Windows.Forms.CheckBox cbxSkuActive;
        private Label label37;
        private Panel _View_SkuInfo_Prices;
        private PosFront.ctrlWhoBoughtThisItem ctrlWhoBoughtThisItem1;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label NameDept;
        private CustomControls.InputBoxMoney txtOnSale_Prices;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label60;
        private CustomControls.InputBox _Input_Vendor2_ProductNumber;
        private System.Windows.Forms.Label label6;
        private Label label1;
        private GroupBox cbSkus_View_Details_Web_ImagePreview;
        private Panel panel9;
        private CustomControls.BalloonToolTip ToolTip2;
        private ContextMenu ModeMenu;
        private Panel panel10;
        private CustomControls.InputBoxMoney _txtVendorPrice;
        private System.Windows.Forms.Label label62;
        private Label label64;
        public CustomControls.InputBox txtAltVProd;
        private CustomControls.InputBox _Input_VendorProdNbr;
        private Label label67;
        private CustomControls.CustomPanel panel15;
        private CustomControls.CustomPanel panel16;
        private Label label68;
        /// <summary>
        /// nudKits is a public NumericUpDown, so the same Minimum and Maximum range applies when
        /// other classes set its Value.
        /// </summary>
        public System.Windows.Forms.NumericUpDown nudKits;
        private CustomControls.ExpandablePanel expandablePanel5;
        private Label label69;
        public CustomControls.InputBox txtSkus_View_Details_Info_PkgUnit;
        private CustomControls.CustomComboBox cmbBasedOffSavePrices;
        private Label label70;
        private CheckBox checkBox4;
        private Panel panel11;
        private CustomControls.CustomComboBox cmbVendor;
        private CustomControls.InputBox txtSkus_View_Details_Info_Vendor;
        private Label label71;
        private Label label72;
        private ToolTip tooltipForList;
        private Panel panel12;
        private Panel panel13;
        private CheckBox checkBox5;
        private CheckBox checkBox6;

        /// <summary>
        /// ClockUpdaterTimer and refreshTimer are public CustomTimer fields, so code outside the
        /// class can reach them.
        /// </summary>
        public CustomControls.CustomTimer ClockUpdaterTimer;
        public CustomControls.CustomPanel grbSkuInfo_Info;
        public CustomControls.CustomPanel grbSkuInfo_Prices;
        public CustomControls.CustomPanel grbSKUInfoCheckBoxes;
        public CustomControls.CustomPanel grbSkuInfo_Dept_Vendor;
        public CustomControls.CustomPanel grbSkuInfo_AlternateVendors;
        private Label label88;
        public CustomControls.CustomPanel grbSkuInfo_AddBundleItems;
        private Label label90;
        private CheckBox checkBox7;

        public CustomControls.CustomTimer refreshTimer;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// HasData and DataChanged start false; SavedTab, currentSearch, currRefreshId and
        /// currentView start null.
        /// </summary>
        private bool HasData;
        private string SavedTab;
        private string currentSearch;
        /// <summary>
        /// refreshNeeded is a public bool, so other classes can set it; it starts false.
        /// </summary>
        public bool refreshNeeded;
        private string currRefreshId;
        /// <summary>
        /// hashNextSearchesToRun is a Queue, which hands items back in the order they were added; a
        /// plain Queue is not thread-safe, so access from more than one thread needs outside
        /// locking.
        /// </summary>
        private Queue hashNextSearchesToRun;
        /// <summary>
        /// HashLock is typed as plain object; it is null until assigned, and a lock statement on a
        /// null reference throws ArgumentNullException.
        /// </summary>
        private object HashLock;
        private bool DataChanged;
        /// <summary>
        /// allExportSearchResults and pausedSearches are non-generic ArrayLists, so their items are
        /// stored as object.
        /// </summary>
        private ArrayList allExportSearchResults;
        /// <summary>
        /// exportBeginTime is a DateTime and starts at DateTime.MinValue until set.
        /// </summary>
        private DateTime exportBeginTime;
        private ArrayList pausedSearches;
        private string currentView;
        /// <summary>
        /// queryBuilderSkus holds a frmQueryBuilder reference and is null until assigned.
        /// </summary>
        private PosFront.frmQueryBuilder queryBuilderSkus;
    }
}

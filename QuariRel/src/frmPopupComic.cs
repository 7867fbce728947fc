/*
 * Holds the state and control references for the comic module's main form, and builds the form in
 * its constructor. The constructor shows a wait message and calls InitializeComponent(). It then sets a default
 * date range on the two pickers, takes two pages off the tab control, sizes the form to the main
 * window and closes the wait message. The other fields carry state that the rest of this partial
 * class shares: report and query strings, the current inventory order ids, a list of reconcile
 * rows and buffers for item dimensions. Most remaining fields are control references grouped by
 * name prefix, one group per tab page.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Net.Http;
using System.Reflection;
using System.Windows.Forms;
using CommonShare;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CustomControls;
using Newtonsoft.Json;
using ReportLib;
using ShoppingCarts;
using QuariRel.Shared;
using static QuariRel.Shared.RestHelperEntity;

namespace QuariRel
{
    public partial class frmPopupComic : Form
    {
        #region Variables

        /// <summary>
        /// Declared with no access modifier, so C# makes it private. It is never initialised here,
        /// so it stays null until some method assigns a table.
        /// </summary>
        DataTable dtOrderItems;
        /// <summary>
        /// Starts at zero when the form is built. It is a plain int, so nothing here stops it from
        /// going negative or wrapping.
        /// </summary>
        private int labelCount = 0;

        /// <summary>
        /// This field and the two arrays below start null. Any code that reads them before they are
        /// assigned must allow for null.
        /// </summary>
        private Bitmap bmp;
        private int[] storeIDs;
        private string[] storeNames;
        /// <summary>
        /// Created as an empty list when the form is built. It is never null at construction, so
        /// callers can add to it or count it straight away.
        /// </summary>
        List<ReconCileGridEntity> _ReconCileGridEntity = new List<ReconCileGridEntity>();

        /// <summary>
        /// The constructor removes two pages from this control's TabPages. The TabPage objects stay
        /// referenced by their fields, so removing them does not lose them, and TabPages.Add or
        /// Insert can put them back later.
        /// </summary>
        private CustomTabControl tabComic;
        private TabPage tpTransferIn;
        private TabPage tpSubscriptions;
        private TabPage tpSeriesMaintenance;
        private TabPage tpAuthorizedReturns;
        private TabPage tpMaintainSubsBySeries;
        private TabPage tpCycleSheet;
        private TabPage tpFinalOrderCutOff;
        private TabPage tpInitialOrder;
        private TabPage tpUserDefinedSeriesGroup;
        private TabPage tpReconcileInvoice;
        private TabPage tpPullReports;

        /// <summary>
        /// These four and SkuOriginal start as empty strings rather than null. String members
        /// called on them at construction therefore do not throw.
        /// </summary>
        private string Dim1 = "";
        private string Dim2 = "";
        private string Dim3 = "";
        private string Dim4 = "";
        private string SkuOriginal = "";

        /// <summary>
        /// Starts empty, and no value is given to it in the constructor.
        /// </summary>
        private string poName = "";

        /// <summary>
        /// Both ids start at zero and keep that value until some method assigns them. A zero here
        /// means nothing has been set since the form was built.
        /// </summary>
        private int InventoryOrderID = 0;
        private int InventoryOrderStoreID = 0;
        /// <summary>
        /// Public, so code outside the form can read or replace it. It starts as a single semicolon
        /// rather than an empty string.
        /// </summary>
        public string receivingSets = ";";

        /// <summary>
        /// The fields from here to preSelectedReport hold the state of the report and query
        /// selection. They start as zero, empty strings or fixed defaults.
        /// </summary>
        private int selectedCode = 0;
        private string QueryTable = "";
        private string WhereQuery = "";
        /// <summary>
        /// Public, with a default of "FullSizeReports". Callers can change it before the form uses
        /// it.
        /// </summary>
        public string transactionTypeName = "FullSizeReports";
        /// <summary>
        /// An ArrayList stores plain object references, so any code that reads items back must cast
        /// them to the type it expects.
        /// </summary>
        private ArrayList QueryColumnList = new ArrayList();
        private string QueryString = "";
        private string QueryStringToDisplay = "";
        /// <summary>
        /// Both names start as "Special Order". They are separate fields, so the short name and the
        /// full name can be set to different values later.
        /// </summary>
        private string selectedreport = "Special Order";
        private string selectedreportFullName = "Special Order";
        /// <summary>
        /// Both are public, start empty, and are not touched by the constructor. Outside code can
        /// set them after constructing the form and before showing it.
        /// </summary>
        public string DirectExportFileName = "";
        public string preSelectedReport = "";
        /// <summary>
        /// Starts null. Any code that uses it has to create it or check it first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion


        /// <summary>
        /// Runs its steps in a fixed order. The wait message opens first, then InitializeComponent(), then the date
        /// defaults and tab removal, then sizing, and the message closes last.
        /// </summary>
        public frmPopupComic()
        {
            // Opens the wait message before the setup work starts, with a title and a message. The
            // matching frmRunning.close() call is the constructor's last line, so the message
            // spans InitializeComponent() and every later step.
            CustomControls.frmRunning.show("Comic Module", "Loading Data.  Please Wait . . . ");

            // Must run before the lines below it. They read dtpFrom, dtpTo and tabComic and their
            // members, so those fields have to be set by this point or the reads fail.
            InitializeComponent();

            // Takes the value HelperMethods.BeginOfTheMonth returns for the store clock and moves
            // it back ten calendar years with AddYears(-10). The default window therefore starts a
            // decade before that value.
            dtpFrom.Value = HelperMethods.BeginOfTheMonth(Stores.StoreTimeNow).AddYears(-10);
            // Rebuilds the store's current day from its year, month and day, and fixes the time at
            // 23:59:59. For example, if the store clock reads 09:15, dtpTo gets 23:59:59 of that
            // same day, so anything stamped earlier that day falls inside the range.
            dtpTo.Value = new DateTime(Stores.StoreTimeNow.Year, Stores.StoreTimeNow.Month, Stores.StoreTimeNow.Day, 23, 59, 59);

            // Only these two pages are removed. Every other page that InitializeComponent() places on tabComic
            // stays visible.
            tabComic.TabPages.Remove(tpTransferIn);
            tabComic.TabPages.Remove(tpSubscriptions);

            // Copies the main form's width and height once, at construction. Later changes to
            // Defaults.MainForm are not followed by this form.
            Size = new Size(Defaults.MainForm.Width, Defaults.MainForm.Height);
            CustomControls.frmRunning.close();
        }

        #region entityMethods

        /// <summary>
        /// Declared without a modifier, so it is private like the explicitly private fields around
        /// it.
        /// </summary>
        CustomButton btnViewTransaction;
        private CustomButton btnItemsDetails;
        private CustomButton btnEditSubscription;
        private Label label1;
        private RadioButton rbtTransferDetailsH;
        private RadioButton rbtIssues;
        private GroupBox groupBox3;
        private RadioButton rbtSeries;
        private CustomListView ltvSeries;
        private GroupBox grbSeries;
        private CustomListViewFinder ltvFinder1;
        private Panel pnlIn;
        private Panel pnlInTop;
        private Splitter splitter1;
        private GroupBox grpIssues;
        private CustomListView ltvIssues;
        private GroupBox grbTransactions;
        private CustomListView ltvTransactionList;
        private CustomButton btnReload;
        private DateTimePicker dtpFrom;
        private DateTimePicker dtpTo;
        private Label lblFrom;
        /// <summary>
        /// The ch_ headers describe the columns of the transaction list. Their count and order
        /// should match any code that fills the list's subitems.
        /// </summary>
        private CustomColumnHeader ch_Type;
        private CustomColumnHeader ch_StoreID;
        private CustomColumnHeader ch_Number;
        private CustomColumnHeader ch_CustomerID;
        private CustomColumnHeader ch_Company;
        private CustomColumnHeader ch_CustomerName;
        private CustomColumnHeader ch_Email;
        private CustomColumnHeader columnHeader14;
        private CustomColumnHeader columnHeader20;
        private CustomColumnHeader customColumnHeader1;
        private CustomColumnHeader customColumnHeader3;
        private CustomColumnHeader ch_Date;
        private CustomColumnHeader ch_OrderStatus;
        private CustomColumnHeader ch_Total;
        private CustomColumnHeader ch_Paid;
        private CustomColumnHeader ch_PaymentType;
        private CustomColumnHeader ch_TotalPaid;
        private CustomColumnHeader ch_TotalOwing;
        private CustomColumnHeader ch_Reference;
        private CustomColumnHeader ch_InternalNote;
        private CustomColumnHeader ch_InvoiceNote;
        private CustomColumnHeader ch_TransactionReason;
        private CustomColumnHeader ch_Group;
        private CustomColumnHeader ch_SubGroup;
        private CustomColumnHeader ch_ShippingCompany;
        private CustomColumnHeader ch_ShipToCustomerName;
        private CustomColumnHeader ch_ShipToAddress;
        private CustomColumnHeader ch_ShippingStatus;
        private CustomColumnHeader ch_LastModified;
        private CustomColumnHeader ch_TillName;
        private CustomColumnHeader ch_PO;
        private CustomColumnHeader cch_Phone;
        private CustomColumnHeader ch_SalesChannel;
        private CustomColumnHeader ch_Attribute1;
        private CustomColumnHeader ch_Attribute2;
        private CustomColumnHeader ch_Attribute3;
        private CustomColumnHeader ch_Attribute4;
        private CustomColumnHeader ch_Attribute5;
        private CustomColumnHeader columnHeader21;
        private CustomColumnHeader columnHeader22;
        private CustomButton btnCreateSubscription;
        private CustomButton btnUnsubscribe;
        private CustomComboBox cbxCustomerName;
        private CustomColumnHeader customColumnHeader2;
        private CustomColumnHeader customColumnHeader37;
        private CustomColumnHeader customColumnHeader4;
        private CustomColumnHeader customColumnHeader5;
        private CustomColumnHeader customColumnHeader6;
        private CustomColumnHeader customColumnHeader7;
        private CustomColumnHeader customColumnHeader8;
        private CustomColumnHeader customColumnHeader9;
        private CustomColumnHeader customColumnHeader10;
        private Label lblCustomer;
        private Label lblPaymentType;
        private GroupBox grpSubscriptions;
        /// <summary>
        /// The field name is spelled ltvSubsription, with the c missing. C# is case- and
        /// spelling-sensitive, so searches for it must use this exact form.
        /// </summary>
        private CustomListView ltvSubsription;
        private CustomColumnHeader customColumnHeader18;
        private CustomColumnHeader customColumnHeader19;
        private Panel pnlHisBott;
        private Splitter splitter2;
        private Panel pnlHisTop;
        private CustomColumnHeader customColumnHeader30;
        private CheckBox cbxActive;
        private CustomColumnHeader customColumnHeader11;
        private CustomColumnHeader customColumnHeader12;
        private CustomColumnHeader customColumnHeader13;
        private CustomColumnHeader customColumnHeader14;
        private CustomColumnHeader customColumnHeader15;
        private CustomColumnHeader customColumnHeader16;
        private GroupBox groupBox1;
        private RadioButton rbtSubscriptions;
        private CustomListViewFinder ltvFinder2;
        private InputBox txtSeriesCode;
        /// <summary>
        /// Three radio buttons that share the SM prefix with dgvSM. When they sit in one container,
        /// Windows Forms lets only one of them be checked at a time.
        /// </summary>
        private RadioButton rbSMInactiveOnly;
        private RadioButton rbSMActiveOnly;
        private RadioButton rbShowAll;
        private DataGridView dgvSM;
        private DataGridViewTextBoxColumn SM_IdColumn;
        private DataGridViewTextBoxColumn SMSeriesCodeColumn;
        private DataGridViewTextBoxColumn SMSeriesDescriptionColumn;
        private DataGridViewTextBoxColumn SMPublisherColumn;
        private DataGridViewTextBoxColumn SMProductTypeColumn;
        private DataGridViewTextBoxColumn SMFrequencyColumn;
        /// <summary>
        /// dgvSM has both a check box column, SMActiveColumn, and a text column, SMActiveColumnOld.
        /// Code that reads the active state has to name the column it means.
        /// </summary>
        private DataGridViewCheckBoxColumn SMActiveColumn;
        private DataGridViewTextBoxColumn SMActiveColumnOld;
        private DataGridViewCheckBoxColumn SMOverrideColumn;
        private Panel pnlSMGridView;
        private Button btnSMGridSave;
        private Button btnFindSeries;
        private TextBox txtFindSearch;
        private Label lblARReturnDate;
        /// <summary>
        /// The ColumnAR fields further down are the columns of this grid.
        /// </summary>
        private DataGridView dgvAR;
        private Label lblARReturnDateText;
        private Panel pnlAR;
        private Button btnARNext;
        private Label lblMSBSFindSeries;
        private CustomComboBox cbxMSBSFindSeries;
        /// <summary>
        /// Two grids with parallel column fields. The subscribed grid has one extra column,
        /// ColumnMSBSSCQty, that the available grid has no counterpart for, so the two grids do not
        /// line up column for column.
        /// </summary>
        private DataGridView dgvMSBSSubscribeCustomer;
        private DataGridView dgvMSBSAvailableCustomer;
        private DataGridViewTextBoxColumn ColumnMSBSSCQty;
        private DataGridViewTextBoxColumn ColumnMSBSSCAccount;
        private DataGridViewTextBoxColumn ColumnMSBSSCCustomer;
        private DataGridViewTextBoxColumn ColumnMSBSSCAddress;
        private DataGridViewTextBoxColumn ColumnMSBSSCEmailId;
        private DataGridViewTextBoxColumn ColumnMSBSSCPhone;
        private DataGridViewTextBoxColumn ColumnMSBSACAccount;
        private DataGridViewTextBoxColumn ColumnMSBSACCustomer;
        private DataGridViewTextBoxColumn ColumnMSBSACAddress;
        private DataGridViewTextBoxColumn ColumnMSBSACEmailId;
        private DataGridViewTextBoxColumn ColumnMSBSACPhone;
        private Button btnMSBSSave;
        private TextBox txtMSBSJumpTo;
        private Button btnMSBSJumpTo;
        private Button btnMSBSSortSubSeries;
        private Button btnMSBSPrintSubSeries;
        private Label lblMSBSAvailableCustomer;
        private Label lblMSBSSubsCustomers;
        private Button btnARImport;
        private Button btnCSGo;
        private ComboBox cbCSFindSeries;
        private Label lblCSfindSeries;
        private TextBox txtCSFindSeries;
        private Label lblCSHeading;
        private Label lblCSLine;
        private Label lblCSSeries;
        private Label lblCSDescriptionValue;
        private Label lblCSDescription;
        private Label lblCSSeriesText;
        private ImageList imageList1;
        private Button btnCSHideVarient;
        private Button btnCSNotes;
        private Panel pnlMain;
        private Panel PnlFOC;
        private Label lblFOCTitle;
        private Label lblFOCImport;
        private Button btnFOCSelectFile;
        private ComboBox cbFOCFileType;
        private Label lblFOCPublisherName;
        /// <summary>
        /// The ColumnFOC fields further down are the columns of this grid, and the labels in
        /// pnlFOCFooter sit beneath it.
        /// </summary>
        private DataGridView dataGridViewFOC;
        private Panel pnlFOCFooter;
        private Label lblFOCDiffValue;
        private Label lblFOCDiffTitle;
        /// <summary>
        /// lblFONewTotalTitle and lblFOCNewTotalTitle are two distinct fields whose names differ by
        /// one letter. Check which one is meant before changing either.
        /// </summary>
        private Label lblFONewTotalTitle;
        private Label lblFOCNewTotalTitle;
        private Label lblFOCOrigTotalValue;
        private Label lblFOCOrgTotalTitle;
        private Panel pnlInitial;
        private Label lblIOOrderDispatchValue;
        private Label lblIOOrderDispatchTitle;
        private Label lblIOSupplierValue;
        private Label lblIOSupplierTitle;
        private Label lblIORetailerValue;
        private Label lblIORetailer;
        private Label lblIOTitle;
        private Label lblIOPage;
        private Label lblIOIssue;
        private Label lblIODisc;
        private Label lblIOCategory;
        private Label lblIOUPC;
        private Label lblIOFamily;
        private Label lblIOGenre;
        private Label lblIOShipDate;
        private Label lblIOOFPrice;
        private Label lblIOSRP;
        private Label lblIOOICDate;
        private Label lblIOOrdCutOffDateValue;
        private Label lblIOOrdCutOffDate;
        private DataGridView dataGridViewIO;
        /// <summary>
        /// The second total box is named txtIoExtPriceTotalValue, with a lower-case o, unlike
        /// txtIOExtCostTotalValue. The exact casing matters when searching for it or referencing
        /// it.
        /// </summary>
        private TextBox txtIOExtCostTotalValue;
        private TextBox txtIoExtPriceTotalValue;
        private TextBox txtTotalDetails;
        private TextBox txtIOTotalValue;
        private Label lblIOTotal;
        private TextBox txtIOPage;
        private TextBox txtIOIssue;
        private TextBox txtIOCategory;
        private TextBox txtIOUPC;
        private TextBox txtIOGenre;
        private TextBox txtIOFamily;
        private TextBox txtIOShipDate;
        private TextBox txtIOOFPrice;
        private TextBox txtIOSRP;
        private TextBox txtIOOICDate;
        private TextBox txtIOTitle;
        private TextBox txtIODiscCd;
        private GroupBox gbIOHeader;
        private Label lblIOCaut;
        private Button btnIOSO;
        private Label lblIOSign;
        private Label lblIOSub;
        private Label lblIOSO;
        private Label lblIOCautValue;
        private Button btnIOSign;
        private Button btnIOSub;
        private CheckBox chkIOAdult;
        private Label lblIONotePrice;
        private Label lblIOMature;
        private Label lblIOAdult;
        private CheckBox chkIONotePrice;
        private CheckBox chkIOMature;
        private Label lblIOSeriesDescriptionValue;
        private Label lblIOSeriesDescription;
        private Label lblIOSeriesCdValue;
        private Label lblIOSeriesCd;
        private Label lblIOhelpCdValue;
        private Label lblIOhelpCd;
        private Label lblIOOrdered;
        private Label lblIOCmtValue;
        private Label lblIOAvail;
        private Label lblIOOH;
        private Label lblIOCmt;
        private Label lblIOOhValue;
        private Label lblIOOrderedValue;
        private Label lblIOAvailValue;
        private Button btnIOFind;
        private Button btnIOCycle;
        private Button btnIOJump;
        private Button btnIOSave;
        private Button btnIOExport;
        private Button btnIOPicture;
        private Label lblIOCatelogSection;
        private Label lblIOImageComics;
        /// <summary>
        /// Declared apart from the other TabPage fields. The constructor does not remove it, so it
        /// is left wherever InitializeComponent() places it.
        /// </summary>
        private TabPage tpRecievingEntryWeekInv;
        private Panel pnlRecEntryWeeklyInvoice;
        private TextBox txtREWIRecievedToDate;
        private Label lblREWIRecievedToDate;
        private Label lblREWITitle;
        private TextBox txtREWIDamagedRecToDate;
        private Label lblREWIDamagedRecToDate;
        private Label lblREWISubImage;
        private Label lblREWISub;
        private Label lblREWISOImage;
        private Label lblREWISO;
        private ProgressBar progressBar1;
        private DataGridView dgvRecEntryWeeklyInv;
        private Label lblREWIUnMatchedRec;
        /// <summary>
        /// These boxes share suffixes with the ColumnREWI grid columns, such as Qty, SubRem,
        /// SpecRem, QtyRec, Damaged and OverShip, plus txtREWIQtyShort further down. The shared
        /// suffixes make the pairs easy to trace by name.
        /// </summary>
        private TextBox txtREWIQty;
        private Label lblREWIPriceCodes;
        private Label lblREWITotals;
        private Label lblREWIItemAllocated;
        private Label lblREWIOrderFromNotes;
        private Label lblREWIReplacementOrder;
        private TextBox txtREWIOverShip;
        private TextBox txtREWIDamaged;
        private TextBox txtREWIQtyRec;
        private TextBox txtREWISpecRem;
        private TextBox txtREWISubRem;
        private Label lblREWIChkHigher;
        private Label lblREWIHigher;
        private Label lblREWIChkLower;
        private Label lblREWILower;
        private Label lblREWIChkZero;
        private Label lblREWIZero;
        private Label lblREWIItemAllocatedIcon;
        private Button btnREWIPicture;
        private Button btnREWISheet;
        private Button btnREWIUpdate;
        private Button btnREWIZeroQty;
        private Button btnREWIQuickScan;
        private Button btnREWIOpenAll;
        private Button btnREWICloseAll;
        private Button btnREWIReceiveAll;
        private Button btnREWIClearAll;
        private Button btnREWIRecvHist;
        private Button btnARCommit;
        private Button btnARSave;
        private Button btnARCheckAll;
        private Button btnARPrevious;
        private Button btnARUnCheckAll;
        private ComboBox CbxSMCategory;
        /// <summary>
        /// The UDSG headers further down belong to this list. Its item order should match the order
        /// of those headers.
        /// </summary>
        private CustomListView ltvUserDefinedSeriesGroup;
        private Panel pnlUserDefinedSeriesGroup;
        private TextBox txtUsrDefSerGrpName;
        private Label lblUsrDefSerGrpName;
        private CustomButton btnUsrDefSerGrpAddGroup;
        private Label lblUsrDefSerGrpCount;
        private CustomButton btnUsrDefSerGrpEdit;
        private CustomColumnHeader UDSGCode;
        private CustomColumnHeader UDSGDesc;
        private Label lblUserDefSeriesInGroup;
        /// <summary>
        /// A plain ListView rather than a CustomListView, so only the standard ListView members are
        /// available on it.
        /// </summary>
        private ListView ltvUsrDefSeriesInGroup;
        private ColumnHeader chSeriesInGroupDesc;
        private ColumnHeader chSeriesInGroupSeriesCode;
        private Panel pnlReconcileInvoiceMain;
        private Button btnRecoInvCommit;
        private Button btnRecoInvSave;
        private Button btnRecoInvUnCheckAll;
        private Button btnRecoInvCheckAll;
        private Panel pnlReconcileInvoiceFooter;
        private Label lblRecoInvEarlyShortage;
        private Label lblRecoInvPromoItem;
        private Label lblRecoInvRestockLevel;
        private Label lblRecoInvReorderPoint;
        private Button btnReconcileInvoicePicture;
        private Button btnReconcileInvoiceImport;
        private DataGridView dgvReconcileInvoice;
        /// <summary>
        /// A PrintDocument together with a print dialog and a print preview dialog from Windows
        /// Forms. In standard use, a dialog's Document property is set to a PrintDocument before
        /// the dialog is shown.
        /// </summary>
        private System.Drawing.Printing.PrintDocument MSSprintDocument;
        private PrintDialog MSSprintDialog;
        private PrintPreviewDialog MSSprintPreviewDialog;
        /// <summary>
        /// Two separate distributor combo boxes, one for invoice reconciliation and one for
        /// receiving entry. Setting one does not set the other.
        /// </summary>
        private ComboBox cmbRecInvDistributores;
        private Button btnIOImport;
        private ComboBox cmbRecEntryDistributores;
        private Button btnREWIImport;
        private TextBox txtREWIQtyShort;
        private Label lblSubAndSpecOrdRec;
        private Label lblDateRangeValue;
        private Label lblDateRange;
        private Label lblTobeSold;
        private Label lblCustomerId;
        private Label lblCustomerName;
        private Panel pnlPullReport;
        private Label lblNotes;
        private ListView ltvPullReport;
        private Panel panel4;
        private Panel panel2;
        private Button btnMSBSFindSeries;
        private TextBox txtMSBSsearch;
        private Panel panel5;
        private Button btnCSFindSeries;
        private Button btnMSBSRefresh;
        private Button btnCSRefresh;
        private Panel panel6;
        private Panel panel3;
        private DataGridViewTextBoxColumn ColumnARPoNumber;
        private DataGridViewTextBoxColumn ColumnARInvoiceDate;
        private DataGridViewTextBoxColumn ColumnARSTKNumber;
        private DataGridViewTextBoxColumn ColumnARDiamondNumber;
        private DataGridViewTextBoxColumn ColumnARQtyAllow;
        private DataGridViewTextBoxColumn ColumnARReturnQty;
        private DataGridViewTextBoxColumn ColumnARQtyRTD;
        private DataGridViewTextBoxColumn ColumnAROnHand;
        private DataGridViewTextBoxColumn ColumnARCommitQty;
        private DataGridViewTextBoxColumn ColumnARQtyAvaialable;
        /// <summary>
        /// Unlike the other ColumnAR fields, this one is a DataGridViewCheckBoxWithTextColumn
        /// rather than a DataGridViewTextBoxColumn. Code that loops over the AR columns cannot
        /// assume a single column type.
        /// </summary>
        private DataGridViewCheckBoxWithTextColumn ColumnARStrippedCover;
        private DataGridViewTextBoxColumn ColumnARTitle;
        private Panel panel7;
        private Panel panel8;
        private Panel panel10;
        /// <summary>
        /// Four navigation buttons that share the MSBS prefix: forward, backward and single
        /// backward.
        /// </summary>
        private Button btnMSBSForward;
        private Button btnMSBSBackward;
        private Button btnMSBSSingleBackward;
        private Panel panel11;
        private Panel panel9;
        private Panel pnlFOCDataGrid;
        private Button btnFOCExit;
        private Button btnFOCExport;
        private Button btnFOCCycle;
        private Button btnFOCPicture;
        private Button btnFOCFind;
        private Button btnFOCCommit;
        private DataGridViewTextBoxColumn ColumnFOCItem;
        private DataGridViewTextBoxColumn ColumnFOCDescription;
        private DataGridViewTextBoxColumn ColumnFOCAdjustmentDate;
        private DataGridViewTextBoxColumn ColumnFOCExpectedShipDate;
        /// <summary>
        /// The grid holds the original and new quantities in separate columns, so an edit to the
        /// new quantity leaves the original column's value in place.
        /// </summary>
        private DataGridViewTextBoxColumn ColumnFOCOrignalQty;
        private DataGridViewTextBoxColumn ColumnFOCNewQty;
        private DataGridViewTextBoxColumn ColumnFOCPrice;
        private DataGridViewTextBoxColumn ColumnFOCExtPrice;
        /// <summary>
        /// Three image columns, unlike the text columns before them. Their cell values are images
        /// rather than text.
        /// </summary>
        private DataGridViewImageColumn ColumnFOCSusbscriptionsPosted;
        private DataGridViewImageColumn ColumnFOCSusbscriptions;
        private DataGridViewImageColumn ColumnFOCSpecialOrder;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel13;
        private Panel panel12;
        private Panel panel14;
        private Panel panel15;
        private Panel panel16;
        private Panel panel17;
        private Panel panel18;
        private Panel panel20;
        private DataGridViewTextBoxColumn ColumnREWIPONumber;
        private DataGridViewTextBoxColumn ColumnREWIItemNo;
        private DataGridViewTextBoxColumn ColumnREWIItemDesc;
        private DataGridViewTextBoxColumn ColumnREWIQty;
        private DataGridViewTextBoxColumn ColumnREWISubRem;
        private DataGridViewTextBoxColumn ColumnREWISpecRem;
        private DataGridViewTextBoxColumn ColumnREWIQtyRec;
        private DataGridViewTextBoxColumn ColumnREWIQtyShort;
        private DataGridViewTextBoxColumn ColumnREWIDamaged;
        private DataGridViewTextBoxColumn ColumnREWIOverShip;
        private DataGridViewTextBoxColumn ColumnREWICost;
        private DataGridViewTextBoxColumn ColumnREWIPrice;
        private DataGridViewTextBoxColumn ColumnREWIRMSPrice;
        /// <summary>
        /// The only check box column among the ColumnREWI fields. Every other receiving column is a
        /// text box column.
        /// </summary>
        private DataGridViewCheckBoxColumn ColumnREWIClosed;
        private DataGridViewTextBoxColumn ColumnREWIOrderMore;
        private Panel panel21;
        private Panel panel19;
        private Panel panel22;
        private Panel panel23;
        private Panel panel24;
        private Panel panel25;
        private Panel panel26;
        /// <summary>
        /// The ColumnIO fields describe the columns of dataGridViewIO. They include extended price
        /// and cost columns that match the two total boxes above by name.
        /// </summary>
        private DataGridViewTextBoxColumn ColumnIOItem;
        private DataGridViewTextBoxColumn ColumnIOQty;
        private DataGridViewTextBoxColumn ColumnIOItemDescripton;
        private DataGridViewTextBoxColumn ColumnIODiscCd;
        private DataGridViewTextBoxColumn ColumnIONo;
        private DataGridViewTextBoxColumn ColumnIOPrice;
        private DataGridViewTextBoxColumn ColumnIOExtPrice;
        private DataGridViewTextBoxColumn ColumnIOCost;
        private DataGridViewTextBoxColumn ColumnIOExtCost;



        #endregion
    }
}

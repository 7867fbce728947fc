/*
 * Holds the state of the main sale-entry screen: running totals for merchandise and three separate
 * taxes, the current item quantity and discount, the customer with shipping details, the cashier,
 * amounts per tender kind, and flags for busy, locked, pending, scanning and recall states. The
 * customer ids and three loyalty flags are static and shared by every sale screen, while the email
 * and shipping address are per form. Recalled and reorder quantities live in string dictionaries,
 * and two events tell listeners to return home or reload. Control fields hold the grid column
 * headers, function-key buttons, timers and customer panels.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Forms;
using CommonLib;
using CustomControls;
using C1.Win.C1FlexGrid;
namespace PosFront
{
	/// <summary>
	/// Public fields such as the last cashier ids and the customer address strings can be set
	/// straight from other forms, with no checks on what is stored.
	/// </summary>
	public class frmPointOfSale: CustomControls.CustomForm
	{
		#region " Global Variables "
		//please do not change below
		private const int c_ProcessingTime = 150; //processing time for calculation of the transactions in POS Home
		private int c_CustomPrice; //Lactions for columns
		/// <summary>
		/// Static, so this is one count shared by all sale screens rather than one per form.
		/// </summary>
		private static int c_FormCount;
		private bool c_IsClosing;

		public int PointOfSaleLastCashierLoginID = 0;
		public int PointOfSaleLastCashierStoreID = 0;
		/// <summary>
		/// These four ids are static, so setting a customer on one sale screen changes what every
		/// other instance reads, and the value stays after a form closes. The email and shipping
		/// address fields below are per instance and are not shared in the same way.
		/// </summary>
		public static int PointOfSaleCustomerID = 0;
		public static int PointOfSaleCustomerStoreID = 0;
		public static int PointOfSaleShippingCustomerId = 0;
		public static int PointOfSaleShippingCustomerStoreId = 0;
		public string PointOfSaleCustomerEmail = "";
		public string PointOfSaleCustomerShippingCity = "";
		public string PointOfSaleCustomerShippingCounty = "";
		public string PointOfSaleCustomerShippingProvince = "";
		public string PointOfSaleCustomerShippingCountry = "";
		public string PointOfSaleCustomerShippingPostalZip = "";

		private int c_ItemCount; //counter for items in invoice

		private string c_SongName;
		private string c_SongPath;

		private int c_CurCol; //col placehold on items grid

		/// <summary>
		/// Each total starts at 0.00m; a decimal keeps its two-place scale, so 0.00m prints as 0.00
		/// rather than 0. Decimal sums also avoid the binary rounding of double: 0.10m + 0.20m is
		/// exactly 0.30m.
		/// </summary>
		private decimal c_AmountTotal = 0.00m; //pre-calculated or Total of sub-totals of merchandise
		private decimal c_TaxTotal1 = 0.00m; //calculated total of Tax 1
		private decimal c_TaxTotal2 = 0.00m; //calculated total of Tax 2
		private decimal c_TaxTotal3 = 0.00m; //calculated total of Tax 3
		/// <summary>
		/// Defaults to a quantity of one, while the discount starts at zero and its type text
		/// starts null.
		/// </summary>
		private decimal c_ItemQty = 1.00m;
		private decimal c_ItemDiscount = 0.00m;
		private string c_ItemDiscountType; //pecentage or price
		/// <summary>
		/// Static loyalty flags that start false and are shared across every sale screen, so one
		/// form's state carries into the next until reset.
		/// </summary>
		private static bool LYBBonusMessageIsPomped = false;
		private static bool LYBPointRedeemed = false;
		private static bool LYBAutoValidateCustomer = false;

		private bool scaleReading = false;

		private bool AskedToEnterMOByCash = false;
		private bool AskedToEnterMOByElectronic = false;
		private bool isRestaurantMode = false;
		/// <summary>
		/// These seven state flags start false because no initialiser is given.
		/// </summary>
		private bool isBusy;
		private bool isDirty;
		private bool isLocked;
		private bool isPending;
		private bool isHandled;
		private bool isSuspended;
		private bool isReady;

		/// <summary>
		/// Null until assigned, since string fields without an initialiser start null rather than
		/// empty; the same holds for Delimiter, SKU and CompanyName.
		/// </summary>
		private string TransactionGUID;
		private string Delimiter;
		private CustomControls.CustomButton btnF12CustomerInfo;
		private int _privateGST;

		private string SKU;
		private string CompanyName;
		private int _nextAssignedTransactionNo;
		/// <summary>
		/// Per-tender amounts that are each 0 until set, since decimal fields default to zero.
		/// </summary>
		private decimal _chequeAmount;
		private decimal _creditCardAmount;
		private decimal _debitCardAmount;
		private decimal _giftCertficateAmount;
		private decimal _terminalAmount;
		private string ImageURLBase; //holds the path of the product pictures
		private string _currentModel;
		private int CashierEmployeesID;
		private int CashierStoreID;
		private string syncLastWorkStationTransactionNoListFileName = string.Empty;
		private bool c_SyncTally;
		private bool m_fDragging = false;
		private bool m_fMouseDown = false;

		/// <summary>
		/// An event with no subscribers holds null, so raising POSReturnToHome, or ReloadPOSForm
		/// below, needs a null check first.
		/// </summary>
		public delegate void POSReturnToHomeEventHandler();
		public event POSReturnToHomeEventHandler POSReturnToHome;

		private bool _wellLoaded = false;
		private System.Collections.ArrayList _arOfTempOrder;

		private frmPointOfSaleBuyerInfo c_BuyerInfo;
		private System.Collections.ArrayList transactionList;
		public frmPointOfSaleCustomers frmpointofsalecustomers;
		public frmPointOfSaleSKULookup frmpointofsaleskulookup;
		frmReservations _frmReservations;
		/// <summary>
		/// Static, so every sale screen shares the same recalled and reorder quantity lists.
		/// StringDictionary stores keys in lower case and matches them without regard to case.
		/// Values are strings, so a quantity of 2.5 is stored as the text "2.5" and must be parsed
		/// back before any arithmetic.
		/// </summary>
		public static StringDictionary recallItemsQtyList = new StringDictionary();
		public static StringDictionary reorderItemsQtyList = new StringDictionary(); //items in reorder waiting for qty change
		/// <summary>
		/// Per form, unlike the two static lists above. Add with a key that is already present
		/// throws, while the indexer overwrites the old quantity.
		/// </summary>
		StringDictionary reorderList = new StringDictionary(); //reorder items key: invoice product ID;Value:Qty
		StringDictionary refundList = new StringDictionary();
		bool ordering = false; //true if the thread is ordering; other wise is false
		bool isPOSScanerEnabled = false; //ture if POS Scaner is enabled; other wise is false
		/// <summary>
		/// Starts at DateTime.MinValue, the default for a DateTime field, so the time elapsed since
		/// it is very large until it is first set.
		/// </summary>
		DateTime lastTime; // last executed time
		string expandKey;//store the which is expanded when in resturrant mode

		public delegate void ReloadPOSFormEventHandler();
		public event ReloadPOSFormEventHandler ReloadPOSForm;

		/// <summary>
		/// Static and typed as object, so any value can be stored here and must be cast back when
		/// read; resultFieldID is shared across forms in the same way.
		/// </summary>
		private static object lookupFieldCondition;
		private static int resultFieldID;
		private bool c_IsProcessing;
		private bool c_IsSearching;
		/// <summary>
		/// SortedList keeps its entries ordered by key. Keys must be unique, non-null and
		/// comparable to each other, and adding a duplicate key throws.
		/// </summary>
		private System.Collections.SortedList c_SortedItems;
		private string c_LastSearchText;
		private string c_LastCustomerCode;
		private string c_LastBarcode;
		private string c_LastMessage;
		private int c_LastRow;
		private int c_LastCol;
		private int c_SelectedRow;
		private int c_SelectedCol;
		/// <summary>
		/// c_IsScanning starts false, c_ScanBuffer null and c_LastScanTime at DateTime.MinValue
		/// until they are set.
		/// </summary>
		private bool c_IsScanning;
		private string c_ScanBuffer;
		private DateTime c_LastScanTime;
		private bool c_IsRecalling;
		private string c_RecallGUID;
		/// <summary>
		/// A Hashtable with untyped keys and values; it is null until created, so it must be built
		/// before first use.
		/// </summary>
		private System.Collections.Hashtable c_ItemCache;
		private string c_LastSKU;
		private DateTime c_LastRefreshTime;
		private int c_RefreshCount;
		private string c_LastStatus;
		#endregion

		#region " Windows Form Designer generated code "
		private System.ComponentModel.IContainer components;

		private CustomControls.TouchPanelScroll touchPanelScroll1;
		private CustomControls.CustomTimer tmrCheckAutoFunctions;
		private CustomControls.CustomTimer tmrRefresh;
		private System.Windows.Forms.Label label175;
		private System.Windows.Forms.Label lblMMPointBalance;
		private System.Windows.Forms.Label label517;
		private System.Windows.Forms.Label lblActiveCashierCode;
		private System.Windows.Forms.Label lblSalesPersonCode;
		private System.Windows.Forms.GroupBox group1;
		private CustomControls.CustomColumnHeader customColumnHeader4;
		private CustomControls.CustomButton btnAdjustCash;
		/// <summary>
		/// Public, like btnProcessPayment2 and btnProcessPayment3, so other forms can reach these
		/// payment buttons directly.
		/// </summary>
		public CustomControls.CustomButton btnProcessPayment;
		private System.Windows.Forms.Label lblPrintPickingList;
		private System.Windows.Forms.Label Label5;
		private System.Windows.Forms.Label lblBalanceToProcess;
		private System.Windows.Forms.Label lblSubTotal;
		private System.Windows.Forms.Label lblTax1;
		private System.Windows.Forms.Label lblTax2;
		private System.Windows.Forms.Label lblTax3;
		private System.Windows.Forms.Label lblTotal;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label9;
		private CustomControls.CustomButton btnF11SalesmanSwitch;
		public CustomControls.CustomButton btnF9ChgQty;
		private CustomControls.CustomButton customButton1;
		private CustomControls.CustomButton customButton2;
		private CustomControls.CustomButton customButton3;
		private CustomControls.CustomButton customButton4;
		private CustomControls.CustomButton customButton5;
		private CustomControls.CustomComboBox txtSearchMethod;
		private CustomControls.CustomColumnHeader customColumnHeader3;
		public ctrlCodeChooser ctrlCode;
		private CustomControls.CustomColumnHeader ccPrice;
		private CustomControls.CustomColumnHeader qty;
		private CustomControls.CustomColumnHeader Discount;
		private CustomControls.CustomColumnHeader Tax1;
		private CustomControls.CustomColumnHeader Tax2;
		private CustomControls.CustomColumnHeader Tax3;
		private CustomControls.CustomColumnHeader Total;
		private System.Windows.Forms.Label lblStoreName;
		private CustomControls.CustomColumnHeader DisabledPrice;
		private System.Windows.Forms.ToolTip toolTipSearchSKUMode;
		private System.Windows.Forms.Label label198;
		private System.Windows.Forms.Label lblPointsBalance;
		public System.Windows.Forms.Label lblShippingAddress;
		private CustomControls.CustomColumnHeader customColumnHeader13;
		private CustomControls.CustomColumnHeader FSCode;
		private CustomControls.CustomColumnHeader Description;
		private CustomControls.CustomColumnHeader Serial;
		private CustomControls.CustomColumnHeader salesCode;
		private System.Windows.Forms.Label label19;
		private CustomControls.CustomTabControl POSTabs;
		private System.Windows.Forms.TabPage c_TabSales;
		private System.Windows.Forms.Label lblActiveCashierName;
		private System.Windows.Forms.TabPage c_TabSalesOrderNO;
		/// <summary>
		/// The Shift function-key buttons are public, so code outside this form can press, enable
		/// or hide them.
		/// </summary>
		public CustomControls.CustomButton btnSh_F6;
		public CustomControls.CustomButton btnSh_F4;
		public CustomControls.CustomButton btnSh_F5;
		public CustomControls.CustomButton btnSh_F7;
		public CustomControls.CustomButton btnSh_F8;
		public CustomControls.CustomButton btnSh_F9;
		public CustomControls.CustomButton btnSh_F10;
		public CustomControls.CustomButton btnSh_F11;
		public CustomControls.CustomButton btnSh_F12;
		public CustomControls.CustomButton btnSh_F3;
		private CustomControls.CustomColumnHeader customColumnHeader5;
		private CustomControls.CustomColumnHeader colSubTotal;
		private CustomControls.CustomColumnHeader customColumnHeader6;
		private CustomControls.CustomColumnHeader lStatus;
		private CustomControls.CustomPanel panel11;
		private System.Windows.Forms.Panel panel1;
		private CustomControls.CustomColumnHeader unit;
		private CustomControls.CustomColumnHeader dimUnit;
		public CustomControls.CustomTimer QuickLaunchTimer;
		private System.Windows.Forms.CheckBox ckbSettingLYB;
		public CustomControls.CustomButton btnSh_F2;
		private CustomControls.CustomColumnHeader isSerialized;
		private CustomControls.CustomColumnHeader zerocost;
		private CustomControls.CustomColumnHeader salesPriceChgPercent;
		private CustomControls.CustomColumnHeader disPerc;
		private CustomControls.CustomColumnHeader SKUBarcode;
		private CustomControls.CustomColumnHeader lastLYBPoints;
		private System.Windows.Forms.PictureBox PicLYBCustomer;
		private CustomControls.CustomColumnHeader colSubTotalNoDiscount;
		private CustomControls.CustomButton btnReserve;
		private System.Windows.Forms.ToolTip toolTipForCustomerList;
		private CustomControls.CustomColumnHeader TaxLocationID;
		private System.Windows.Forms.CheckBox ckbNegotiateThisAmount;

		public CustomControls.CustomTimer updateLtvFromTagTimer;
		public System.Windows.Forms.Label lblCustomerType;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.Splitter splitter2;
		private CustomControls.CustomPanel panel17;
		private System.Windows.Forms.Panel panel19;
		private System.Windows.Forms.FlowLayoutPanel pnlCustomerCardCode;
		private System.Windows.Forms.Panel panel16;
		private System.Windows.Forms.Splitter splitter3;
		private System.Windows.Forms.TextBox txtMemberCard;
		public System.Windows.Forms.Label lblContactName;
		private System.Windows.Forms.Label label113;
		private CustomControls.CustomPanel panel18;
		private System.Windows.Forms.Panel panel20;
		private System.Windows.Forms.Label label118;
		private System.Windows.Forms.Splitter splitter4;
		private System.Windows.Forms.FlowLayoutPanel cpnlCustomerSearch;
		private System.Windows.Forms.Panel panel22;
		private CustomControls.CustomImage customImage2;
		private System.Windows.Forms.Label label83;
		public System.Windows.Forms.Label lblSearchStatus;
		private CustomControls.CustomButton btnCustomerDetailSearch;
		private CustomControls.CustomButton btnSalesInquiryCustomers;
		private CustomControls.CustomButton btnReloadCustList;
		private System.Windows.Forms.CheckBox chkWebCustomers;
		private CustomControls.CustomButton btnAddNewCust;
		private CustomControls.CustomButton btnShippingAddress;
		private System.Windows.Forms.Panel panel26;
		private System.Windows.Forms.Panel panel10;
		public CustomControls.CustomButton btnProcessPayment2;
		private CustomControls.CustomButton btnRedeemPoint;
		/// <summary>
		/// A plain state field placed among the controls; it starts false.
		/// </summary>
		private bool isSessionChanged = false;
		private CustomControls.CustomPanel panel23;
		public CustomControls.CustomButton btnShip;
		private CustomControls.CustomButton btnPayByTag;
		private CustomControls.ToggleSwitch tglIntegration;
		private System.Windows.Forms.Label lblIntegrationMode;
		/// <summary>
		/// ContextMenu is the older Windows Forms menu class, distinct from ContextMenuStrip.
		/// </summary>
		private System.Windows.Forms.ContextMenu cmBtnSh_F8;
		private System.Windows.Forms.Panel pnlCachDrawMessage;
		private CustomControls.CustomButton btnCloseMessageCaptionCashDrawPrompt;
		private System.Windows.Forms.Panel panel4;
		private CustomControls.CustomImage customImage3;
		private System.Windows.Forms.Label label111;
		private CustomControls.ToggleSwitch tglCMPointBalance;
		private System.Windows.Forms.Label lblCMPointBalance;
		private CustomControls.ToggleSwitch tglSTPointBalance;
		private System.Windows.Forms.Label label3;
		private CustomControls.CustomImage c_ImgProduct;
		public CustomControls.CustomTimer ProductImageTimer;

		private CustomControls.CustomImage btnSKULookup;

		private System.Windows.Forms.TreeView tvDepartmentList;
		private System.Windows.Forms.CheckBox ckbAddNewItem;
		private CustomControls.CustomColumnHeader repairCode;
		private CustomControls.CustomColumnHeader itemLastModified;
		private System.Windows.Forms.Panel panel45;
		private System.Windows.Forms.Panel PanelCashDrawMessage;
		private CustomControls.CustomImage imgExclamationPoint;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label8;
		public System.Windows.Forms.Label txtInvoiceNumber;
		private CustomControls.CustomButton btnST_CardInquiry;
		private CustomControls.CustomButton btnBackToFirstLookup;
		private CustomControls.CustomButton btnSH_Recall;
		private CustomControls.CustomButton btnSH_NewSO;
		private System.Windows.Forms.TableLayoutPanel tlpCustomerInfo;
		private System.Windows.Forms.Label label6;
		public CustomControls.CustomButton btnProcessPayment3;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label lblCustLocation;
		private System.Windows.Forms.Label lblTagID;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label lblSaleRepName;
		private System.Windows.Forms.Label lblSaleRepLabel;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Label lblRestaurantTableName;
		private System.Windows.Forms.Label lblRestaurantTableNameLbl;

		#endregion
	}
}

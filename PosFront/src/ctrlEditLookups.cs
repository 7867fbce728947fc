/*
 * Declares the fields of a UserControl and of many CustomForm dialogs: mostly Windows Forms
 * controls, column headers and input boxes, plus a few values each dialog exchanges with its
 * caller through public fields. Control fields are null until created, and value fields start at
 * 0, false or null. Public and internal fields are the only members other classes can reach
 * directly, and static fields are shared by every instance of their form. The members of
 * frmCrystalReport, frmImportMatchColumns, frmLogin, frmPointOfSalePrintInvoice and
 * frmPointOfSaleRecallItemsDetails stand in files of their own names.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CustomControls;
using CommonShare;

namespace PosFront
{
    public class ctrlEditLookups : UserControl
    {
        /// <summary>
        /// These strings are null until assigned, so reading one before setup yields null.
        /// </summary>
        private string ActiveThreadsGUID;
        
        private string AttrID;
        
        private string AttrName;
        
        private string AttrType;
        
        private string AttrValue;
        
        private string CodeChooserValue;
        
        private CustomButton btnRemove;
        
        private CustomButton btnRename;
        
        private CustomColumnHeader chLookupDescription;
        
        private CustomColumnHeader chLookupValue;

        private Panel Panel1;

        private Panel Panel2;

        private Panel Panel3;

        private Panel Panel4;

        private CustomButton btnAdd;

        private CustomTabControl tabEditLookups;

        private TabPage tabSettings;

        private TabPage tabSpecialKeysSales;

        private TabPage tabSpecialKeysSetup;

        private CustomColumnHeader chLocationCode;

        private Panel pnlSpecialKeysCode;

        private CustomButton btnEdit;

        private Panel pnlButtons;

        private CheckBox cbxSettingsRetainCaseOfDescription;

        private CheckBox cbxSettingsSKURetainCaseOfDescription;

        private CustomButton btnSaveSKURetainCaseOfDescription;

        private CustomButton btnSaveentainCaseOfDescription;

        private Panel pnlSaveSKURetaincaseOfDescription;

        private Panel pnlSaveRetainCaseOfDescription;

        /// <summary>
        /// Public, unlike the controls around it, so code outside the control can read or change
        /// this check box directly.
        /// </summary>
        public CheckBox cbxInventory_Details_AdjustQuantity;

        private GroupBox gbxInventory_Details_AdjustQuantity;

        /// <summary>
        /// InputBoxInteger and InputBoxDecimal are kept as separate types here, so integer and
        /// decimal entries come from different controls.
        /// </summary>
        private InputBoxInteger ibxInventoryAdjustable;

        private Label lblInventoryAdjustable;

        private Label lblInventoryQtyIn;

        private InputBoxDecimal ibxInventoryQty;

        private Label lblInventoryCostPer;

        private CustomComboBox cbxInventoryCostIn;

        /// <summary>
        /// Public group box, reachable by other classes that hold a ctrlEditLookups reference.
        /// </summary>
        public GroupBox grbInventory_Details_Quantities;

        private InputBoxInteger ibxInventoryMinQty;

        private InputBoxInteger ibxInventoryOrderQty;

        private Label lblInventoryMinQty;

        private Label lblInventoryOrderQty;

        private InputBoxDecimal ibxInventoryCost;

        private InputBoxDecimal ibxInventoryExCost;

        private Label lblInventoryExCost;

        private InputBoxInteger ibxInventoryDQtyFlag;

        private InputBoxDecimal ibxInventoryTCost;

        private CustomButton btnSaveCostSettings;

        private Label lblInventoryPriceIn;

        private CustomComboBox cbxInventoryPriceIn;

        private ContextMenu cmOutputBarcode;

        private Panel pnlSKUCode;
        
        private Panel pnlSKUDefault;
        
        /// <summary>
        /// Internal, so any type in this assembly can reach the code chooser, but code outside the
        /// assembly cannot.
        /// </summary>
        internal ctrlCodeChooser codeChooser;
        
        private Label lblActiveSKU;
        
        private CustomColumnHeader chRank;

        private Splitter splitter1;        

        private CustomColumnHeader DIM1ALIAS;

        private CustomColumnHeader DIM2ALIAS;

        private ctrlEditInStoreLocations ctrlEditInStoreLocations1;

        private CustomButton btnSaveItemRetainCaseOfDescription;

        private CheckBox cbxRetainCaseOfDescription;

        private CustomColumnHeader AutoApplyPermission;

        /// <summary>
        /// Public combo box, so callers can fill or read it without going through a method.
        /// </summary>
        public CustomComboBox cbxActivityType;

        private CustomButton btnInsert_HRJob;      

        /// <summary>
        /// Declared as the IContainer interface, so any container implementation can be assigned.
        /// It is null until then.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        private string strSelectedSpecialKeysCode;

        /// <summary>
        /// Static, so one width value is shared by every ctrlEditLookups instance. It starts at 0
        /// until set.
        /// </summary>
        private static int long_Day_Of_Month_Width;
    }

    public class frmBundleSkuDim : CustomForm
    {        

        /// <summary>
        /// Public strings with no validation: a caller can set or read the Sku and the four
        /// dimension aliases at any time. Each is null until assigned.
        /// </summary>
        public string Sku;

        public string Dim1Alias;

        public string Dim2Alias;

        public string Dim3Alias;

        public string Dim4Alias;
        
        /// <summary>
        /// Internal, so other types in the assembly can reach this code chooser directly.
        /// </summary>
        internal ctrlCodeChooser codeChooser;

        private Label lblCompBarcode;

        private Label lblCompDim3Alias;

        private Label lblCompDim4Alias;

        /// <summary>
        /// Public labels, so a caller can set their text before showing the form.
        /// </summary>
        public Label lblDescription;

        public Label lblBundleSku;

        public Label lblItemSku;

        private Label lblCompDim2Alias;

        private System.ComponentModel.IContainer components;
    }

    public class frmCreditCardAuth : CustomForm
    {
        /// <summary>
        /// Starts at 0m. Decimal keeps base-10 digits, so an amount such as 0.10 is held exactly
        /// rather than as a binary approximation.
        /// </summary>
        private decimal amount;
        
        /// <summary>
        /// Starts at 0 until assigned.
        /// </summary>
        private int AutoProcessAction;
        
        private CustomColumnHeader CCA_Approved;
        
        private CustomColumnHeader CCA_Type;
        
        private CustomColumnHeader CCA_Amount;
        
        private CustomColumnHeader CCA_RefNo;
        
        private Label lblAmountDesc;
        
        private Label lblAmount;
        
        private CustomButton btnDynPayment;
        
        private CustomColumnHeader CCA_Description;
        
        private CustomColumnHeader CCA_AuthCode;
        
        private CustomButton btnMakePassCode;

        private CustomButton btnSelectVoidPayment;

        private CustomButton btnSelectVoidSale;

        private GroupBox gbSendVoidToTerminal;

        private RadioButton rbtnPinpad;

        private RadioButton rbtnLocalDevice;

        private CheckBox cbxForceCreditProcess;

        /// <summary>
        /// Declared as the concrete Container class rather than the IContainer interface used by
        /// some other forms here.
        /// </summary>
        private System.ComponentModel.Container components;       
    }

    public partial class frmCrystalReport : CustomIconForm
    {        

        private System.ComponentModel.Container components;

        /// <summary>
        /// Public and static: one timer is shared by every frmCrystalReport instance, and any code
        /// can stop or replace it. A Windows Forms Timer raises Tick on the thread that pumps its
        /// messages.
        /// </summary>
        public static System.Windows.Forms.Timer idleTimer;

        /// <summary>
        /// Instance timer, so each form has its own, unlike the static one above.
        /// </summary>
        private System.Windows.Forms.Timer idleTimerDefault;

        /// <summary>
        /// Static flag shared by every instance. It starts false.
        /// </summary>
        public static bool idle_TimerEnabled;

        /// <summary>
        /// Internal Thread reference, visible across the assembly. It is null until a thread object
        /// is assigned.
        /// </summary>
        internal System.Threading.Thread reportThread;
        
        private TabControl tabControlPageIndex;
        
        private CustomButton btnYes;
        
        private CustomButton btnElectronicSend;
        
        /// <summary>
        /// Public strings, null until a caller or the form assigns them.
        /// </summary>
        public string transactionTypeName;
        
        public string EmailAddress;
        
        /// <summary>
        /// False until set.
        /// </summary>
        private bool isReprint;

        private string itemName;
        
        private string profileDescription;
    }

    public class frmDB_IP_Name : CustomForm
    {
        private Label lblIP;

        private Label lblName;

        private CustomButton btnSave;

        private CustomButton btnClose;

        private Label lblServices;

        private CustomComboBox cbxIPAddress;

        private Label lblWarning;

        private GroupBox grpDelayTimer;

        private CheckBox cbxDelayOpen;

        private CheckBox cbxDelayClose;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The explicit false initialisers match the default value of bool, so both flags start
        /// false either way.
        /// </summary>
        private bool isCheckedCbxChangeEventCalled = false;

        private bool isTxbChangeEventCalled = false;

        private CustomButton btnScan;

        private CustomTimer ct;

        private string dataSource;

        /// <summary>
        /// Starts at 0 until assigned.
        /// </summary>
        private int servicePort;
    }

    public class frmEmailAddress : CustomForm
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Public button and input boxes let code outside the form reach these controls directly.
        /// </summary>
        public CustomButton btnSendEmail;

        private CustomButton btnCancel;

        public InputBoxRegex txtEmail;

        private Label lblEmail;

        public InputBoxRegex txtCC;

        private Label lblCC;

        public frmEmailAddress()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.btnSendEmail = new CustomButton();
            this.btnCancel = new CustomButton();
            this.txtEmail = new InputBoxRegex();
            this.lblEmail = new Label();
            this.txtCC = new InputBoxRegex();
            this.lblCC = new Label();
            this.SuspendLayout();
            this.lblEmail.AutoSize = true;
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Location = new System.Drawing.Point(12, 15);
            this.lblEmail.Text = "Email:";
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Location = new System.Drawing.Point(60, 12);
            this.txtEmail.Size = new System.Drawing.Size(260, 20);
            this.lblCC.AutoSize = true;
            this.lblCC.Name = "lblCC";
            this.lblCC.Location = new System.Drawing.Point(12, 41);
            this.lblCC.Text = "CC:";
            this.txtCC.Name = "txtCC";
            this.txtCC.Location = new System.Drawing.Point(60, 38);
            this.txtCC.Size = new System.Drawing.Size(260, 20);
            this.btnSendEmail.DialogResult = DialogResult.OK;
            this.btnSendEmail.Name = "btnSendEmail";
            this.btnSendEmail.Location = new System.Drawing.Point(164, 68);
            this.btnSendEmail.Size = new System.Drawing.Size(75, 26);
            this.btnSendEmail.Text = "Send";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Location = new System.Drawing.Point(245, 68);
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.Text = "Cancel";
            this.AcceptButton = this.btnSendEmail;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(334, 106);
            this.Controls.AddRange(new Control[] { this.lblEmail, this.txtEmail, this.lblCC, this.txtCC, this.btnSendEmail, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEmailAddress";
            this.Text = "Email";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    public class frmExecuteSQL : CustomForm
    {
        /// <summary>
        /// Every field in this form is private and null until assigned, so only the form's own
        /// members can reach these controls.
        /// </summary>
        private GroupBox gbDynamics;
        private TextBox txbSQL;
        private CustomButton btnCancel;
        private Label lblTableName;
        private CustomButton btnExecuteSQL;
        private CustomButton btnExecute;
        private Label lblTables;
        private CustomComboBox cbxDatabaseTables;
        private CheckBox cbxIsQuery;
        private TextBox txbParameters;
        private TabControl tabcontrol;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Panel pnlLine;
        private Panel pnlChinTimeCnServices;
        private Splitter splitter1;
        private Panel pnlServices;
        /// <summary>
        /// NumericUpDown keeps its Value as a decimal clamped between Minimum and Maximum, which
        /// default to 0 and 100. Out-of-range values must fit after those limits are changed.
        /// </summary>
        private NumericUpDown nudTimeout;
        private Label lblTimeOut;
        private System.ComponentModel.Container components;
    }

    public partial class frmImportMatchColumns : CustomForm
    {

        /// <summary>
        /// Compile-time constant of 200, substituted wherever it is used. Being private, only this
        /// class can use it.
        /// </summary>
        private const int ControlMinWidth = 200;

        private string AppliedTaxGroup;
        
        /// <summary>
        /// Public string, null until assigned.
        /// </summary>
        public string csvFile;
        
        private DataTable dtCSV;

        private string exceptionMessage1;

        /// <summary>
        /// Starts at 0 until assigned.
        /// </summary>
        private int fileHeaderCount;

        /// <summary>
        /// Each array is null until allocated and keeps the length it was given. Indexing past that
        /// length throws IndexOutOfRangeException.
        /// </summary>
        private Label[] lblMyLabels;

        private ComboBox[] myComboBoxes;

        private System.ComponentModel.IContainer components;

        private Panel panel1;

        private CustomButton btnMatch;

        /// <summary>
        /// Public button, so code outside the form can reach it.
        /// </summary>
        public CustomButton btnMatchOK;

        private Panel panel2;

        private CustomButton btnCancel;

        private CustomButton btnClose;
    }

    public class frmInventoryCountEditItems : CustomForm
    {

        private CustomButton btnInventoryCancel;

        private CustomButton btnInventoryUpdate;

        private Label lblPackSize;

        private Label lblQty;

        private Label Label1;

        private Label Label2;

        /// <summary>
        /// Public input box, code chooser, labels and Sku let callers fill and read this dialog
        /// directly, with no wrapping properties.
        /// </summary>
        public InputBoxDecimal txtQty;

        public ctrlCodeChooser ctrlCode;

        public Label lblTag;

        public Label lblItemNote;

        private System.ComponentModel.Container components;
        
        public string Sku;
    }

    public class frmInventoryMonthlySold : CustomForm
    {        

        /// <summary>
        /// Twelve numbered headers declared from 12 down to 1.
        /// </summary>
        private CustomColumnHeader thisYEAR_12;

        private CustomColumnHeader thisYEAR_11;        

        private CustomColumnHeader thisYEAR_10;

        private CustomColumnHeader thisYEAR_9;

        private CustomColumnHeader thisYEAR_8;

        private CustomColumnHeader thisYEAR_7;

        private CustomColumnHeader thisYEAR_6;

        private CustomColumnHeader thisYEAR_5;

        private CustomColumnHeader thisYEAR_4;

        private CustomColumnHeader thisYEAR_3;

        private CustomColumnHeader thisYEAR_2;

        private CustomColumnHeader thisYEAR_1;

        private CustomColumnHeader Variance;

        private CustomColumnHeader YOYPct;

        private CustomColumnHeader LastYear;

        private CustomColumnHeader CurrentYear;

        private CustomColumnHeader Total;

        private Panel Panel1;

        private CustomColumnHeader MonthName;

        private Panel Panel2;

        private System.ComponentModel.IContainer components;
    }

    public class frmInventoryQuickReceive : CustomForm
    {
        /// <summary>
        /// Public, so code outside the form can reach this button, the count control, the tab
        /// control, the save button and the transfer variance group box.
        /// </summary>
        public CustomButton btnCount_2_Finished;

        private TabPage tabCount_1;

        private TabPage tabCount_2;

        public ctrlCountIn ctrlCountIn1;

        private CustomButton btnCount_1_Done;

        private GroupBox gboxVarianceView;

        private RadioButton rbtnCount_1_VarianceView_Items;

        private RadioButton rbtnCount_1_VarianceView_Over;

        private RadioButton rbtnCount_1_VarianceView_None;

        private RadioButton rbtnCount_1_VarianceView_Under;

        private RadioButton rbtnCount_1_VarianceView_FullCount;

        private RadioButton rbtnCount_1_VarianceView_NS;

        private CustomButton btnCount_2_StockTaking;

        private CustomColumnHeader Description;

        private CustomColumnHeader Sku;

        private CustomColumnHeader Qty;

        private CustomColumnHeader MinQty;

        private CustomColumnHeader OrderQty;

        private CustomColumnHeader Rank;

        private CustomColumnHeader Barcode;

        private CustomColumnHeader Dept;

        private CustomColumnHeader SubDept;

        private CustomColumnHeader ClassName;

        private CustomColumnHeader Cost;

        public CustomTabControl tabInventoryCount;

        public CustomButton btnQRSave;

        private CustomButton btnCount_2_Cancel;

        private CustomComboBox cbxTransferVarianceVISMode;

        public GroupBox gbxTransferVariance;

        private Panel panel1;

        private Panel panel2;

        private System.ComponentModel.Container components;
    }

    public class frmInvoiceOutstandings : CustomForm
    {
        /// <summary>
        /// Starts at 0 until assigned.
        /// </summary>
        private int CustomerId;

        private CustomColumnHeader AccountDueDate;
        
        private CustomColumnHeader AccountTotalDue;
        
        private CustomColumnHeader AccountMemo;
        
        private CustomButton btnSelect;

        private Label lblSell;

        private Label lblOrderDue;

        private CustomButton btnCancel;

        private CustomColumnHeader AccountType;
        
        private CustomButton btnselectall;
        
        private CustomButton btndeselectall;
        
        private Panel panel1;
        
        private Panel panel2;
        
        private CustomColumnHeader RO_Sku;
        
        private CustomColumnHeader PPO_Sku;
        
        private CustomColumnHeader RO_Qty;

        private System.ComponentModel.Container components;
    }

    public class frmLabelDesigner : CustomForm
    {        

        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string currentFileName;

        /// <summary>
        /// Starts at 0 until assigned.
        /// </summary>
        private int selectedLabelSize;

        private System.ComponentModel.IContainer components;

        private Panel panel1;

        private CustomComboBox cbxCreateCustom;

        private CustomButton btnDelete;

        /// <summary>
        /// A PropertyGrid edits the public properties of whatever object is assigned to its
        /// SelectedObject.
        /// </summary>
        private PropertyGrid propertyGrid1;

        private CustomButton btnSave;

        private CustomButton btnClose;

        private StatusBar statusBar1;

        private StatusBarPanel statusBarPanel1;

        private Panel panel2;

        private Panel panel3;

        private Panel panel4;

        private CustomComboBox cbxCreateNew;

        private CustomButton btnCreateCustom;

        private CustomButton btnCreateNew;

        private Label lblCreate;

        private CustomButton btnOpen;

        private Label lblOpen;

        private GroupBox groupBox1;

        private RadioButton rbtnLabelSize_2x1;

        private RadioButton rbtnLabelSize_9x1;

        private RadioButton rbtnLabelSize_11x1;

        private CustomButton btnPreview;

        private RadioButton rbtnLabelSize_4x1;

        private Label lblPreview;

        private CustomButton btnPrint;

        /// <summary>
        /// After ShowDialog returns DialogResult.OK, each file dialog gives the chosen path through
        /// its FileName property.
        /// </summary>
        private SaveFileDialog sfdOpenScript;

        private OpenFileDialog ofdOpenScript;

        private CustomButton btnOutput;

        private Splitter splitter1;

        private Label label1;                  
    }

    public partial class frmLogin : CustomForm
    {
        /// <summary>
        /// Public and static: one flag for every frmLogin instance, visible to all code. It starts
        /// false.
        /// </summary>
        public static bool isOnfrmLogin;
        
        /// <summary>
        /// Public ints start at 0, so a caller that reads them before they are set sees 0.
        /// </summary>
        public int type;
        
        public int clerkid;
        
        public int storeid;
        
        /// <summary>
        /// Public strings, null until assigned.
        /// </summary>
        public string SupervisorRequiredPermission;
        
        public string ClerkName;
        
        private CustomButton btnCancel;
        
        private CustomButton btnOk;
        
        private Label lblChoose;

        private Label lblPleaseSignOn;
        
        private PictureBox pboxQmark;
        
        private PictureBox pboxQmarkArrow;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Static, so this flag and the counter below are shared by all frmLogin instances. They
        /// start at false and 0.
        /// </summary>
        private static bool isAppDeactivated;

        private static int buidlerCount;     
    }

    public class frmLoginChangePassword : CustomForm
    {
        private CustomButton btnCancel;

        private Label lblPasswordNotes;

        private CustomButton btnSave;

        private Label lblPassword;

        private Label label1;

        private Label label2;

        /// <summary>
        /// Null until assigned. Every other field in this form is a private control, so none of
        /// them can be reached from outside.
        /// </summary>
        private System.ComponentModel.IContainer components;     
    }

    public class frmPaidInOut : CustomForm
    {
        private CustomButton btnCancel;

        private CustomButton btnDone;

        private RadioButton rbPaidIn;
        
        private RadioButton rbPaidOut;
        
        /// <summary>
        /// Public combo box, so callers can fill or read its list directly.
        /// </summary>
        public CustomComboBox cbxReason;
             
        private Label label4;
                
        private Label lblAmount;
        
        private Label lblCashPaidIn;
        
        private Label lblCashPaidOut;
        
        /// <summary>
        /// Five separate InputBoxMoney fields, each null until created.
        /// </summary>
        private InputBoxMoney cashDefault;
        
        private InputBoxMoney cashPaidIn;
        
        private InputBoxMoney cashPaidOut;

        private InputBoxMoney cashBalance;
        
        private Label label8;        
        
        private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Holds a reference to another form, so this form can reach that keyboard instance
        /// directly.
        /// </summary>
        private frmKeyboardNumbers frmKeyboardNumbers1;

        private Label lblNote;

        private InputBoxMoney cashOpenPO;
    }

    public class frmPaymentEBTItems : CustomForm
    {        

        /// <summary>
        /// Every field in this form is private, so outside code reaches none of these headers or
        /// buttons.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private Panel Panel1;

        private Label Label1;

        private CustomButton btnClose;

        private CustomButton btnDelete;

        private CustomButton btnEdit;

        private CustomButton btnAccept;

        private CustomColumnHeader Item;
        
        private CustomColumnHeader EBTQty;
        
        private CustomColumnHeader Sku;
        
        private CustomColumnHeader Amount;
        
        private CustomColumnHeader Description;
        
        private CustomColumnHeader qty;
        
        private CustomColumnHeader bundle;
    }

    public class frmPointOfSaleBackOrderDeposit : CustomForm
    {
        /// <summary>
        /// Both decimals start at 0m until assigned.
        /// </summary>
        private decimal backorderAmount;

        private decimal backorderQuantity;

        /// <summary>
        /// Starts at 0 until assigned.
        /// </summary>
        private int flagCancelButton;

        private System.ComponentModel.IContainer components;

        private GroupBox BackOrder;

        private Label Label1;

        private Label Label2;

        private CustomButton btnCancel;

        private CustomButton btnDone;

        private Label Label3;

        private InputBoxDecimal inboQty;

        private InputBoxMoney txtDeposit;

        private InputBoxMoney txtTotalDue;

        private Label Label4;

        private Label lblAvailable;

        private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;

        private InputBoxDecimal txtQtySold;

        private InputBoxDecimal txtQtyBackOrdered;
    }

    public class frmPointOfSaleChangeClerk : CustomForm
    {
        private Label lblClerk;
        
        private GroupBox gbAssignTo;
        
        private RadioButton rbCurrent;
        
        private RadioButton rbSelected;
        
        private CustomButton btnCancel;
        
        private CustomButton btnOk;

        private CustomComboBox cbxClerk;

        private CustomComboBox cbxTerminal;
                
        private System.ComponentModel.IContainer components;
        
        private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;
        
        private GroupBox gbxItems;
                
        private RadioButton rbAllItems;
        
        private RadioButton rbSelectedItems;
        
        private RadioButton rbCurrentItem;

        /// <summary>
        /// Public bool, false until set, so a caller reads false unless the form changes it.
        /// </summary>
        public bool AllItems;
    }

    public class frmPointOfSaleChangeDescription : CustomForm
    {
        /// <summary>
        /// Null and false until assigned.
        /// </summary>
        private string Dim1Alias;

        private bool Dim1Visible;

        public CustomButton btnMakeChanges;

        private CustomButton btnCancel;

        public Label lblDescription;

        private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;

        private CustomComboBox cbxCodes;

        private System.ComponentModel.IContainer components;
    }

    public class frmPointOfSaleChangePrice : CustomForm
    {
        private System.ComponentModel.IContainer components;

        public Label lblNewPrice;

        public Label lblCurrentPrice;

        private CustomButton btnCancel;

        private Label Label3;

        private InputBoxMoney txtNewPrice;

        private CustomButton btnMakeChanges;

        private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;

        public Label lblInstruction;

        /// <summary>
        /// Public decimals, 0m until assigned, so a caller can read them after the dialog closes.
        /// </summary>
        public decimal PointOfSaleChangePriceFrom;

        public decimal PointOfSaleChangePriceTo;

        private decimal pot;

        private decimal pt;
    }

    public class frmPointOfSaleChangeQty : CustomForm
    {
        private string Dim1Alias;
        
        private string Dim2Alias;
        
        private bool Dim1Visible;
        
        private bool Dim2Visible;
        
        /// <summary>
        /// Public string, null until assigned.
        /// </summary>
        public string WarrantyNote;

        /// <summary>
        /// Both decimals start at 0m.
        /// </summary>
        private decimal SOREQ;

        private decimal THEQ;
        
        private Label Label1;
        
        private CustomButton btnCancel;
        
        private Label Label2;
        
        private InputBoxDecimal txtQty;
        
        private CustomButton btnMakeChanges;
        
        private Label Label3;

        private Label Label4;
        
        private InputBoxDecimal txtStockLvl;
        
        private Label Label5;
        
        private CheckBox cbxStockLvl;
        
        private Label Label6;

        private Panel gpTopTitle;

        private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;

        private Panel SKUInfo;

        private Label lblSKU;
               
        private System.ComponentModel.IContainer components;
    }

    public class frmPointOfSaleChangeTaxes : CustomForm
    {
        /// <summary>
        /// Null until an array is allocated.
        /// </summary>
        private string[] Tax;

        private CustomButton btnMakeChanges;

        /// <summary>
        /// Public check boxes and input boxes in three numbered sets, 1 to 3, so callers can read
        /// or set each tax entry directly.
        /// </summary>
        public CheckBox cbxTaxable1;

        public CheckBox cbxTaxable2;

        public CheckBox cbxTaxable3;
        
        private CustomButton btnResetAllTaxRates;
        
        public CheckBox cbxAllTax2;
        
        public CheckBox cbxAllTax3;
        
        public CheckBox cbxAllTax1;
        
        public InputBoxDecimal ibmSettingsTaxRate3;
        
        public InputBoxDecimal ibmSettingsTaxRate2;
        
        public InputBoxDecimal ibmSettingsTaxRate1;
        
        private Label Label5;
        
        private Label Label4;
        
        private Label Label3;
        
        private GroupBox Group1;
        
        private GroupBox Group2;
        
        private GroupBox Group3;
        
        private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;
               
        private System.ComponentModel.IContainer components;
    }

    public class frmPointOfSaleDiscountPrice : CustomForm
    {
        /// <summary>
        /// Jagged arrays: each inner array is allocated on its own, so rows can differ in length or
        /// be null even after the outer array exists.
        /// </summary>
        private string[][] DBReasons;

        private string[][] Reasons;

        /// <summary>
        /// Starts at 0. The two decimals below start at 0m.
        /// </summary>
        private int SOR;

        private decimal THEP;

        private decimal THEQ;

        /// <summary>
        /// Public bool, false until set.
        /// </summary>
        public bool DiscountByPercentage;

        /// <summary>
        /// False until set.
        /// </summary>
        private bool isManualDisabled;

        private CustomButton btnMakeChanges;

        private CustomButton btnCancel;

        private Label lblDiscount;

        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Public input boxes, combo box and check box, so callers can read the entered values
        /// directly.
        /// </summary>
        public InputBoxDecimal txtDiscount;
        
        private Label lblSelect;
        
        public CustomComboBox cbxDiscountReason;
        
        private Label Label3;
        
        private Label Label4;
        
        public InputBoxMoney txtNewPrice;
        
        private CustomColumnHeader Description;
        
        private CustomColumnHeader Discount;
        
        private CustomColumnHeader Amount;
        
        private CustomButton btnBack;
        
        private GroupBox Selected;
        
        private Label Label8;
        
        private Label Label9;
        
        public InputBoxDecimal txtCost;
        
        private GroupBox All;
        
        private Label label1;
        
        public InputBoxDecimal txtTCost;
        
        private Label Label2;
        
        public InputBoxMoney txtTAmount;
        
        private Label Label6;
        
        private Label Label7;
        
        public InputBoxDecimal txtTDiscount;

        public InputBoxMoney txtTNewPrice;

        private CheckBox cbxlineitemDisc;

        private CheckBox cbxAllDisc;

        public CheckBox cbxAllDiscount;

        private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;

        public InputBoxMoney txtAmount;

        /// <summary>
        /// Public ints, 0 until assigned.
        /// </summary>
        public int CustomerID;

        public int CustomerStoreID;

        /// <summary>
        /// False until set.
        /// </summary>
        private bool ShowNewPrice;
    }

    public partial class frmPointOfSalePrintInvoice : CustomForm
    {
        /// <summary>
        /// An int field rather than a const, so it starts at 0 until assigned.
        /// </summary>
        private int DEFAULT_MAIN_FORM_WIDTH;

        private System.ComponentModel.Container components;

        /// <summary>
        /// Crystal Reports viewer control, null until created.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer;

        /// <summary>
        /// Internal Thread reference, visible across the assembly. It is null until a thread object
        /// is assigned.
        /// </summary>
        internal System.Threading.Thread printThread;

        /// <summary>
        /// Crystal Reports ReportClass reference, null until a report is assigned.
        /// </summary>
        private CrystalDecisions.CrystalReports.Engine.ReportClass report;

        /// <summary>
        /// Public strings, null until a caller assigns them.
        /// </summary>
        public string TransactionGUID;

        public string PreSelectedCustomInvoiceFormName;

        private CustomButton btnTenderRemaining;

        private CustomButton btnPrint;

        private CustomButton btnGoBackSelection;

        private Panel pnlInvoicePrintButtons;
        
        private Panel pnlInvoiceActions;
        
        private Panel pnlInvoiceSearchButtons;
        
        private CustomButton btnRandomKey;

        private string selectedInvoiceFormName;

        /// <summary>
        /// Both start at 0 until assigned.
        /// </summary>
        private int formWidth;

        private int formHeight;

        private CustomButton btnZoom;

        private ctrlPrintPreviewDialog pDialog;

        /// <summary>
        /// False until set.
        /// </summary>
        private bool FormResized;

        private string lastInvoiceFormName;

        /// <summary>
        /// Null until a table is assigned.
        /// </summary>
        private DataTable dtRetrievedRemainingBalanceForLastdInvoice;
        
        /// <summary>
        /// Public and static: one list shared by every instance and reachable from any code.
        /// List&lt;string&gt; does not synchronise concurrent access.
        /// </summary>
        public static List<string> pendingAttachments;       
    }

    public class frmPointOfSaleRecallHistory : CustomForm
    {
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string ItemsEntity;
                
        private System.ComponentModel.IContainer components;
        
        private CustomColumnHeader Qty;
        
        private CustomColumnHeader Amount;
        
        private CustomColumnHeader Dim1;
        
        private CustomColumnHeader Dim2;
        
        private CustomColumnHeader Description;
        
        private CustomColumnHeader Sku;
    }

    public partial class frmPointOfSaleRecallItemsDetails : CustomForm
    {        

        private CustomColumnHeader Dim1;

        private CustomColumnHeader Sku;

        private CustomColumnHeader Description;

        private CustomColumnHeader Qty;

        private CustomColumnHeader Amount;
        
        private CustomColumnHeader Dim2;

        private CustomColumnHeader Dim3;

        private CustomColumnHeader Dim4;

        private CustomColumnHeader Price;

        private CustomColumnHeader Discount;

        private CustomColumnHeader ExtPrice;

        private CustomColumnHeader Tax;

        private CustomColumnHeader Barcode;

        private CustomColumnHeader LineNumber;

        private CustomColumnHeader QtyReturned;

        private CustomColumnHeader QtyAvailable;

        private CustomColumnHeader Clerk;
        
        private CustomButton btnCancel;
        
        private Panel pnlLines;
        
        private CustomButton btnOK;
        
        private CustomColumnHeader DDOrigValue;
        
        private CustomButton btnReturnAll;
        
        private CustomColumnHeader ROASKU;
        
        private CustomColumnHeader ROADDimension2;
        
        private CustomColumnHeader ROADDimension1;
        
        private CustomColumnHeader PPOASKU;
        
        private CustomColumnHeader ROADQtyToReceive;
        
        private CustomColumnHeader ROADQtyReceived;
        
        private CustomColumnHeader ROADDescription;

        /// <summary>
        /// Declared as the concrete Container class rather than the IContainer interface.
        /// </summary>
        private System.ComponentModel.Container components;
        
        /// <summary>
        /// Starts at 0 until assigned.
        /// </summary>
        private int RecallMode;
    }

    public class frmPointOfSaleTransactionReason : CustomForm
    {
        
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string Description;

        private System.ComponentModel.IContainer components;
                
        private Label Label3;
                
        private Label lblSelect;
        
        private CustomButton btnDone;
        
        /// <summary>
        /// Public combo box, so callers can read the chosen entry directly.
        /// </summary>
        public CustomComboBox cbxReason;
    }

    public class frmPointOfSaleVoidTransaction : CustomForm
    {        

        private CustomButton btnCancel;
        
        private CustomButton btnDone;
        
        private Label lblTo;

        /// <summary>
        /// Holds a reference to another form object, null until assigned.
        /// </summary>
        private frmPointOfSaleRecallTransactions recallTranForm;

        private System.ComponentModel.Container components;        
    }

    public class frmPrintCards : CustomForm
    {
        /// <summary>
        /// Public ints, 0 until assigned.
        /// </summary>
        public int CustomerID;

        public int CustomerStoreID;

        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string CardGroupName;

        /// <summary>
        /// Typed as the base Control class, so any kind of control can be stored here.
        /// </summary>
        private Control Controladd;

        /// <summary>
        /// Point is a struct, so both fields start at (0, 0), and assigning one copies its X and Y
        /// values.
        /// </summary>
        private Point currentControlLocation;

        private Point currentLocation;

        private GroupBox gbCustomerID;

        private PictureBox pbCustomerID;

        private CustomButton prbCustomerID;

        private GroupBox gbCards;

        private PictureBox pbCards;

        private CustomButton prbCards;

        private CustomButton btnCancel;

        private Label lblType;

        private CustomComboBox ddlCardTypes;

        /// <summary>
        /// Public label, so callers can set its text.
        /// </summary>
        public Label lblContactName;

        private Label lblName;

        private Label lblCopies;

        /// <summary>
        /// Public NumericUpDown controls, so callers can set or read the copy and start values.
        /// Each is clamped between its Minimum and Maximum.
        /// </summary>
        public NumericUpDown nudCopies;

        private CustomButton btnPBCards;

        private Label lblCardGroup;
        
        private Label lblStart;

        public NumericUpDown nudStart;

        private CheckBox cbxPrintDates;
        
        private CheckBox cbxPrintCardNo;
        
        private CheckBox cbxBarCode;        

        private CustomButton btnPaste;

        private CheckBox cbxPrintExpireDates;

        private System.ComponentModel.Container components;

        /// <summary>
        /// False until set.
        /// </summary>
        private bool loadCardTypes;
        
        /// <summary>
        /// Starts at 0 until assigned.
        /// </summary>
        private int mode;        
    }
}

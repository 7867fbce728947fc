/*
 * Lays out a full customer editor in separate CustomPanel groups: identity, contact numbers,
 * mailing and delivery addresses, taxes, payment terms and currency, receivable balance and credit
 * limit, membership points and discounts, signature and photo pictures, and SMS/MMS block
 * settings. It embeds a ctrlCustomerLessDetails as the short form and tracks unsaved edits with
 * dirty flags. It reports through Updated with the customer ID, store ID, full name and the
 * control itself, and through Close with no data.
 */
namespace PosFront
{
    using CommonShare;
    using CustomControls;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Threading;
    using System.Windows.Forms;

    public class ctrlCustomerDetails : UserControl
    {
        private int _CallerProcessID;
        private int _CustomerTypeID;
        private string oldForeName;
        /// <summary>
        /// dataIsDirty and Dirty_ChangedByUser are public and dirty is private; all three start
        /// false, so a new control shows no pending changes until code sets them.
        /// </summary>
        public bool dataIsDirty;
        public bool Dirty_ChangedByUser;
        private bool dirty;
        private bool _CustomerHasImage;
        private string _AttachmentPath;
        private string strAncTmpPath;
        private string _sIniFile;
        /// <summary>
        /// _objCustomer is static, so every ctrlCustomerDetails instance shares one POSCustomer
        /// reference; assigning it from one instance replaces what all the others see, and two
        /// editors open at once cannot hold different customers in it.
        /// </summary>
        private static POSCustomer _objCustomer;
        private Label label19;
        private CustomComboBox cmbTitle;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label25;
        private Label label26;
        public InputBoxRegex txtCellPhone;
        public InputBoxRegex txtFax;
        public InputBoxRegex txtPhone2;
        public InputBoxRegex txtPhone1;
        private Label label27;
        private Label label28;
        public InputBoxRegex txtEmail;
        private CheckBox chkActive;
        private Label label29;
        private Label label30;
        private Label label31;
        public CustomComboBox txtCity;
        private Label label32;
        public CustomComboBox cmbProvState;
        private Label label33;
        private CustomComboBox cmbPaymentTerms;
        private Label label34;
        private InputBoxRegex txtTaxIdNumber;
        private PictureBox rpSignature;
        private Label label35;
        private Label label36;
        public CustomButton btnSave;
        private InputBoxRegex txtAccountCode;
        private Label label37;
        private CustomComboBox cmbCurrency;
        private Label label38;
        private CustomComboBox cmbWeekOfMonthDiscount;
        private Label label39;
        private CustomComboBox cmbDayOfWeekDiscount;
        private Label label40;
        private Label label41;
        private InputBoxDecimal txtARBalance;
        private GroupBox grbContact;
        private CustomButton btnViewCalendar;
        private CustomButton btnDeleteCalendar;
        public CustomComboBox cmbCustomerType;
        /// <summary>
        /// TaxExemptCheckBox and CancelButton are internal, so only code in the same assembly can
        /// reach them, while buttons such as btnSave and btnClose are public to any caller.
        /// </summary>
        internal CheckBox TaxExemptCheckBox;
        private OpenFileDialog openSignature;
        public InputBoxRegex txtPhone1Ext;
        public InputBoxRegex txtPhone2Ext;
        private Label label47;
        private Label label48;
        private Label label49;
        private InputBoxInteger txtBulkDiscount;
        private Label label50;
        private InputBoxMoney txtCreditLimit;
        private Label label51;
        private Label label52;
        private Label label53;
        private InputBoxInteger txtInitialPoints;
        private RadioButton rbtnFixedPercentage;
        private RadioButton rbtnFixedAmount;
        private RadioButton rbtnMembershipType;
        private GroupBox grbDLPoint;
        private Label label54;
        private Label label55;
        private NumericUpDown nudPointsMultiplier;
        private CustomButton btnWebWizard;
        private Label label56Inv;
        private Label label57OpBal;
        private CheckBox chkGiftCard;
        private NumericUpDown nudARBalance;
        private CheckBox chkCreateQBAccount;
        private CustomButton btnQBSettings;
        private Label label59;
        private GroupBox grpMmsExist;
        private Label label23a;
        private DateTimePicker dtpStartDate;
        private DateTimePicker dtpEndDate;
        private Label label8;
        public CustomButton btnClose;
        private CheckBox chkWarning;
        private CustomPanel pnlMailing;
        internal CustomButton CancelButton;
        private CustomButton btnCustomerImport;
        private CustomButton btnLoadKeystrokes;
        private ToolTip toolTip;
        private CheckBox chkBlock;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private DateTimePicker dtpFrom;
        private DateTimePicker dtpTo;
        private CustomButton btnLoadSig;
        private Label label17;
        private CustomButton btnNumber;
        private CustomButton btnStreet;
        private CustomButton btnUnit;
        private GroupBox groupBox1;
        private CheckBox chkCreditLimit;
        private CheckBox chkDisableCustEdit;
        private CheckBox chkDisableLogoLock;
        private ExpandablePanel pnlExpDetail;
        private ExpandablePanel pnlExpTax;
        private System.ComponentModel.IContainer components;
        private CustomButton btnStep0;
        public CustomPanel pnlCustomerInfo;
        private CustomPanel pnlDelAddr;
        private CustomButton btnDlyCopy;
        private Panel panel3;
        private CustomButton btnDlyNumber;
        private CustomButton btnDlyStreet;
        /// <summary>
        /// ctrlCustomerLess is the ctrlCustomerLessDetails declared in this document; its
        /// DataChanged event carries no arguments, so a handler here has to read the changed values
        /// from that control's public fields.
        /// </summary>
        private ctrlCustomerLessDetails ctrlCustomerLess;
        public CustomButton btnCancel2;
        private CustomButton btnStep1;
        private CustomButton btnStep2;
        private CheckBox chkSmsBlackList;
        private CheckBox chkMmsBlackList;
        private Label label10;
        private Label label13;
        private CustomButton btnMembershipSettings;
        private ContextMenu cmMembershipSettings;
        private PictureBox picRsignature;
        private CustomButton btnTakePhoto;
        private CustomPanel grbCustomerDetails_DeliveryAddress;
        private Label labelDlyHeader;
        public CustomPanel grbCustomerDetails_ContactInfo;
        private Label label102;
        public CustomPanel grbCustomerDetails_Identity;
        private Label label103;
        public CustomPanel grbCustomerDetails_Balances;
        private Label lbl;
        private CustomPanel grbCustomerDetails_MailingAddress;
        public CustomPanel grbCustomerDetails_Picture;
        private Label delivery;
        public CustomPanel grbCustomerDetails_Taxes;
        private Label label104;
        public CustomPanel grbCustomerDetails_Notes;
        private Label lblMMS;
        public CustomPanel grbCustomerDetails_SaveButton;
        public CustomPanel grbCustomerDetails_Totals;
        private Label label60;
        public CustomPanel grbCustomerDetails_AR;
        private Label label7;
        private GroupBox grpWeb;
        private Label label61;
        private CheckBox chkUploadImage;
        private CheckBox chkLongDesc;
        private CheckBox chkShortDesc;
        /// <summary>
        /// The type is written as System.Windows.Forms.Timer because the file also imports
        /// System.Threading, which has its own Timer; an unqualified Timer would fail to compile as
        /// ambiguous.
        /// </summary>
        private System.Windows.Forms.Timer tmrMMS;
        private int intSec;
        private int intClickTime;
        /// <summary>
        /// Close uses a parameterless delegate, so it is null until a handler subscribes, and it
        /// tells the handler nothing beyond the fact that it was raised.
        /// </summary>
        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public event CloseEventHandler Close;

        /// <summary>
        /// Updated passes the control itself along with the customer ID, store ID and full name, so
        /// one handler can serve several editors and still reach the one that raised it.
        /// </summary>
        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public event UpdatedEventHandler Updated;

        private string sFileName;
        private string sSignatureFileName;
        private string sPhotoFileName;
        private string sTempFileName;

        /// <summary>
        /// DisableButtonControls is an auto-property whose value starts false.
        /// </summary>
        public bool DisableButtonControls { get; set; }


        public delegate void CloseEventHandler();

        public delegate void UpdatedEventHandler(int customerID, int storeID, string fullname, ctrlCustomerDetails ctrl);
    }
}

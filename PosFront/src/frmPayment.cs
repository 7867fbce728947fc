/*
 * Holds the state of the payment screen: the sale total, the amount tendered and the change due,
 * the customer, the limits that apply to account, store credit, points and EBT tenders, and flags
 * that steer how a sale is finished. Each payment type gets one row made of a label, a split
 * button, a customer picker and an amount box. These are kept in parallel arrays that share one
 * index, alongside matching visibility flags and amounts. Card attempts are tracked in two lists
 * of result codes and bank messages, and two more lists carry the payments made and the sums still
 * owing. Its view holds the sale's internal and invoice notes, PO number and expiry date.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using CommonLib;

namespace PosFront
{
	/// <summary>
	/// Its totals, limits, customer ids and flags are public fields rather than properties, so
	/// other forms read and write them directly, with no checks and no change notice.
	/// </summary>
	public class frmPayment : CustomControls.CustomForm
	{

		#region " Global Variables "
		public decimal InvoiceTotal = 0;
		public decimal Tendered = 0;
		public decimal ChangeDue = 0;
		/// <summary>
		/// Static, so one text value is shared by every frmPayment and outlives the form that set
		/// it; it starts as a zero dollar amount.
		/// </summary>
		public static string ChangeDueString = "$0.00";
		public decimal ARlimit = 0;
		public decimal StoreCreditLimit = 0;
		private int CompanyCurrencyRounding;
		public decimal PointsAmount = 0;
		public decimal PointsLimit = 0;
		public decimal EBTLimit = 0;
		public decimal preLoadAR = 0;
		public string ReceivePaymentTransactionID;
		public bool ReceiveFullPayment = false;
		public decimal MaxNegativeAmount = 0; //indicate the max copperation limitation for issue deposit
		private int decimalAmountRounding;
		public bool integratedPaymentOnly = false;
		public int CustomerID = 0;
		public int CustomerStoreID = 0;
		public string CustomerName = "";
		public bool isThankYou = false;
		public bool isSpecialOrder = false;
		public string originalTransactionTypeID = "1";  // store the original transaction type, if palce order here, original should be '1'
		public bool hasBackOrder = false; //if the palce order has back order item, set this as true
		public bool RestaurantPrintBill;
		public bool RestaurantPrintOrder;
		public bool fullPaymentAllowed = false;
		/// <summary>
		/// ArrayList holds plain objects, so each element must be cast back when read, and an
		/// element of the wrong type fails only at that cast.
		/// </summary>
		public ArrayList TransactionsList; // array of TransactionPayment objects
		public ArrayList TransactionsOwing;// array if TransactionsAll objects
		private ArrayList cardProcessingCodes; // 0=approved, 1=declined, 2=error in transaction
		private ArrayList cardProcessingMessages; // message back from bank
		public string CardNumbers; //data element for TLV
		private int c_CurTransactionPayment;
		/// <summary>
		/// Static, so a declined card seen on one payment form is still visible to the next one
		/// until the flag is cleared.
		/// </summary>
		private static bool closingAfterDeclined = false; // true if declined the last credit transaction
		private int c_LocationID;
		private int c_TransactionType;
		public string PoleDisplayLine1;
		public decimal DepositAmount = 0.0M;
		public string DepositRef = "";
		private int c_POSSessionKounter;
		public string quickPaymentActions;

		/// <summary>
		/// These arrays are created with the form instance and given NumPaymentTypes + 1 slots, so
		/// index NumPaymentTypes is valid: layout type 1 gives 17 slots (0 to 16) and any other
		/// layout gives 13 (0 to 12). The arrays below use the same size and one index per payment
		/// row, and a later change of layout type does not resize them.
		/// </summary>
		Label[] lblPaymentType = new Label[NumPaymentTypes + 1];
		CustomControls.CustomButton[] btnSplitPayment = new CustomControls.CustomButton[NumPaymentTypes + 1];
		ComboBox[] cbxCustomerList = new ComboBox[NumPaymentTypes + 1];
		CustomControls.InputBoxMoney[] txtAmount = new CustomControls.InputBoxMoney[NumPaymentTypes + 1];
		bool[] bPaymentTypeVisible = new bool[NumPaymentTypes + 1];
		bool[] bPaymentTypeCustomerVisible = new bool[NumPaymentTypes + 1];
		/// <summary>
		/// Starts with every element at 0, so an untouched row adds nothing to a sum over this
		/// array.
		/// </summary>
		decimal[] amount = new decimal[NumPaymentTypes + 1];
		public bool isForBackOrder = false; // create invoice order if it is true.
		public bool excludeARDeposit4ResavedWorkOrder = false; // if reserved Work Order Modified
		public string selectedCurrencyAbbreviation; // Multi_Currency
		/// <summary>
		/// Recomputed on every read from frmMain._posLayoutType: 16 when it equals 1, and 12 for
		/// any other value, including 0.
		/// </summary>
		public static int NumPaymentTypes // Multi_Currency
		{
			get
			{
				return frmMain._posLayoutType == 1 ? 16 : 12;
			}
		}
		#endregion

		#region " Windows Form Designer generated code "
		private System.Windows.Forms.GroupBox groupBoxCashPayment;
		private System.Windows.Forms.GroupBox gbxPaymentTypes;
		private CustomControls.CustomButton btnCash;
		private System.Windows.Forms.Label label232;
		private System.Windows.Forms.Label lblCashToBankAmount;
		private System.Windows.Forms.Label label58;
		private System.Windows.Forms.Label lblTotalRefunded;
		private System.Windows.Forms.Label lblAmountPaid;
		private System.Windows.Forms.Label lblAmountOwed;
		private CustomControls.CustomButton btnAmounts;
		private CustomControls.CustomButton btnAllAsCash;
		private System.Windows.Forms.Label label57;
		private System.Windows.Forms.Label lblSubTotal;
		public CustomControls.CustomComboBox cbxTransactionType;
		private System.Windows.Forms.Label label73;
		private System.ComponentModel.IContainer components;
		private int _count;
		public System.Windows.Forms.DateTimePicker dtpTransactionExpiryDate;
		private System.Windows.Forms.RadioButton rbtTrans;
		private System.Windows.Forms.RadioButton rbtTransCN;
		private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;
		private System.Windows.Forms.Panel pnlDisableUserControl;
		private CustomControls.CustomTimer tmrCardProcessing;
		private System.Windows.Forms.RadioButton rbtTransIB;
		private int _transType;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel pnTransactionType;
		private CustomControls.CustomButton btnProceed;
		private System.Windows.Forms.Panel pnlPaymentType;
		private System.Windows.Forms.FlowLayoutPanel pnlPaymentType1;
		private CustomControls.CustomButton btnCancel;
		public CustomControls.InputBoxMoney txtAmountPaid;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label Label8;
		private CustomControls.CustomButton btnCloseDrawer;
		private CustomControls.CustomButton btnPrintPage;

		private frmPaymentTips frmPaymentTip;

		private bool isInDialog = false;
		private bool closedAfterPrinted = false;
		public bool thisCanceled = false;
		/// <summary>
		/// A fresh object for each form, used only as a lock target, so it serialises code that
		/// locks on this form's closeLock but not code that locks on another form's.
		/// </summary>
		private object closeLock = new Object();
		private bool _forceQuit = false;
		public bool AuthOnly = false;
		public string PriorSaleDetail = string.Empty;
		private bool resetPrinting = false;
		private string fpMessageFromPrinter = string.Empty;
		private string tmpSKU = string.Empty;
		private Hashtable frThankYouList = new Hashtable();
		/// <summary>
		/// Static, so the payment type table and its row count are shared by every frmPayment; the
		/// table is null and the count 0 until assigned.
		/// </summary>
		private static int paymentTypeRows;
		private static string[,] paymentType;
		public System.Windows.Forms.TextBox txtInternalNotes;
		public System.Windows.Forms.TextBox txtInvoiceNotes;
		public System.Windows.Forms.TextBox txtPONumber;
		private System.Windows.Forms.Label lblInternalNotes;
		private System.Windows.Forms.Label lblInvoiceNotes;
		private System.Windows.Forms.Label lblPONumber;
		private System.Windows.Forms.Label lblExpiryDate;

		// The notes, PO number and expiry date of the sale, which the transaction is saved with.
		private void InitializeComponent()
		{
			this.lblInternalNotes = new System.Windows.Forms.Label();
			this.txtInternalNotes = new System.Windows.Forms.TextBox();
			this.lblInvoiceNotes = new System.Windows.Forms.Label();
			this.txtInvoiceNotes = new System.Windows.Forms.TextBox();
			this.lblPONumber = new System.Windows.Forms.Label();
			this.txtPONumber = new System.Windows.Forms.TextBox();
			this.lblExpiryDate = new System.Windows.Forms.Label();
			this.dtpTransactionExpiryDate = new System.Windows.Forms.DateTimePicker();
			this.SuspendLayout();
			this.lblInternalNotes.Location = new System.Drawing.Point(12, 15);
			this.lblInternalNotes.Size = new System.Drawing.Size(100, 20);
			this.lblInternalNotes.Text = "Internal Notes:";
			this.txtInternalNotes.Location = new System.Drawing.Point(120, 12);
			this.txtInternalNotes.Name = "txtInternalNotes";
			this.txtInternalNotes.Size = new System.Drawing.Size(260, 20);
			this.lblInvoiceNotes.Location = new System.Drawing.Point(12, 45);
			this.lblInvoiceNotes.Size = new System.Drawing.Size(100, 20);
			this.lblInvoiceNotes.Text = "Invoice Notes:";
			this.txtInvoiceNotes.Location = new System.Drawing.Point(120, 42);
			this.txtInvoiceNotes.Name = "txtInvoiceNotes";
			this.txtInvoiceNotes.Size = new System.Drawing.Size(260, 20);
			this.lblPONumber.Location = new System.Drawing.Point(12, 75);
			this.lblPONumber.Size = new System.Drawing.Size(100, 20);
			this.lblPONumber.Text = "PO Number:";
			this.txtPONumber.Location = new System.Drawing.Point(120, 72);
			this.txtPONumber.Name = "txtPONumber";
			this.txtPONumber.Size = new System.Drawing.Size(160, 20);
			this.lblExpiryDate.Location = new System.Drawing.Point(12, 105);
			this.lblExpiryDate.Size = new System.Drawing.Size(100, 20);
			this.lblExpiryDate.Text = "Expiry Date:";
			this.dtpTransactionExpiryDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpTransactionExpiryDate.Location = new System.Drawing.Point(120, 102);
			this.dtpTransactionExpiryDate.Name = "dtpTransactionExpiryDate";
			this.dtpTransactionExpiryDate.Size = new System.Drawing.Size(160, 20);
			this.ClientSize = new System.Drawing.Size(400, 140);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblInternalNotes, this.txtInternalNotes, this.lblInvoiceNotes, this.txtInvoiceNotes,
				this.lblPONumber, this.txtPONumber, this.lblExpiryDate, this.dtpTransactionExpiryDate });
			this.Name = "frmPayment";
			this.Text = "Payment";
			this.ResumeLayout(false);
		}

		#endregion

		public frmPayment()
		{
			InitializeComponent();
		}

	}
}

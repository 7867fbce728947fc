/*
 * Holds the state of the list used to recall, reprint, void and inspect past transactions. Filters
 * include transaction type radio buttons, a single filter date, a start and end date range, a
 * cashier choice, a complete-orders checkbox, an expiry status checkbox and a show-all option.
 * Buttons cover quick search, customer detail search and refresh. The form owns a payment form and
 * a void form, records a void reason, and announces a recalled transaction through the Recalled
 * event. Paging uses a current page, page size and page count, alongside loading and refresh flags
 * and the selected row.
 */
using System.Windows.Forms;
using System.ComponentModel;
using CommonLib;
using CustomControls;
using static PosFront.frmMain;

namespace PosFront
{
	public class frmPointOfSaleRecallTransactions: CustomControls.CustomForm
	{
		#region " Windows Form Designer generated code "
		/// <summary>
		/// Private references to a payment form and a void form owned by this list; each is null
		/// until created.
		/// </summary>
		private frmPayment frmpayment;
		private frmPointOfSaleVoidTransaction frmpointofsalevoidtransaction;
		/// <summary>
		/// Public text that is null until assigned.
		/// </summary>
		public string VoidReason;
		private CustomControls.CustomTimer tmrRefresh;

		/// <summary>
		/// Same signature as the restaurant recall form's event but a separate delegate type: one
		/// handler method can subscribe to both, while a delegate instance of one type cannot be
		/// assigned to the other.
		/// </summary>
		public delegate void RecalledEventHandler(string TranscationGUID, int copyType,decimal no_use);
		public event RecalledEventHandler Recalled;
		
		private CustomControls.CustomButton btnCancel;
		private CustomControls.CustomButton btnRecall;
		private CustomControls.CustomButton btnShowDetails;
		private System.Windows.Forms.ToolTip toolTTPrintReceipt;
		private CustomControls.CustomColumnHeader Reference;
		private CustomControls.CustomColumnHeader transactionType;
		private CustomControls.CustomColumnHeader dateTimeTrans;
		private CustomControls.CustomColumnHeader dateTimeProcessed;
		private CustomControls.CustomColumnHeader totalAmount;
		private CustomControls.CustomColumnHeader cashierName;
		private CustomControls.CustomColumnHeader returnAction;
		private CustomControls.CustomColumnHeader customerName;
		private CustomControls.CustomColumnHeader voidReason;
		private CustomControls.CustomColumnHeader transStatus;
		private CustomControls.CustomColumnHeader customerType;
		private CustomControls.CustomColumnHeader companyRef;
		private CustomControls.CustomColumnHeader isWebOrder;
		private CustomControls.CustomColumnHeader isParked;
		private CustomControls.CustomColumnHeader receivingRef;
		private CustomControls.CustomColumnHeader receivingDate;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Only rbtTrans among the transaction radio buttons is public, so outside code can check
		/// or read just this one; rbtTransAll, rbtTransCN and rbtTransIB are private.
		/// </summary>
		public System.Windows.Forms.RadioButton rbtTrans;
		private System.Windows.Forms.RadioButton rbtTransAll;
		private CustomControls.CustomColumnHeader orderStatus;
		/// <summary>
		/// A single date picker, separate from the dtpStart and dtpEnd range pickers declared
		/// further down.
		/// </summary>
		private System.Windows.Forms.DateTimePicker dtpFilterDate;
		private System.ComponentModel.IContainer components;
		private CustomControls.CustomButton btnChangeDate;
		private CustomControls.CustomButton btnThankYou;
		private CustomControls.CustomButton btnPrintReceipt;
		private System.Windows.Forms.CheckBox cbIncludCompleteOrder;
		/// <summary>
		/// Null until a row is picked, since string fields start null.
		/// </summary>
		private string selectedTranID;
		private System.Windows.Forms.Label txtTopMessage;
		private CustomControls.CustomComboBox cbxCashierHash;
		public CustomButton btnRefresh;
		/// <summary>
		/// Static, so the chosen cashier login id is shared by every instance and survives closing
		/// and reopening the form within the same process.
		/// </summary>
		private static string selectedCashierLoginID;
		private CustomControls.CustomColumnHeader workStationNo;
		private CustomControls.CustomButton ckbCustomerDetailSearch;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.RadioButton rbtTransCN;
		private CustomControls.CustomColumnHeader employeeCode;
		private CustomControls.CustomButton cbtnReloadLastWorkStationTransactionNoListFile;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.RadioButton rbtTransIB;
		private CustomControls.CustomColumnHeader companyName;
		private CustomControls.CustomColumnHeader cutomerRefernce;
		/// <summary>
		/// ContextMenu is the older Windows Forms menu class, distinct from ContextMenuStrip.
		/// </summary>
		private System.Windows.Forms.ContextMenu contextMenu1;
        private System.Windows.Forms.GroupBox grpComplete;
        private System.Windows.Forms.GroupBox grpTransTypes;
        private System.Windows.Forms.CheckBox cbxShowAll;
        private CustomControls.CustomColumnHeader tranDateNum;
        private System.Windows.Forms.Panel cnlFilter;
        private System.Windows.Forms.CheckBox ckbTrasactionExpiryStatus;
		private CustomControls.CustomComboBox cbxTranType;
		private CustomControls.CustomComboBox customComboBox1;
		private System.Windows.Forms.Panel panel6;
		private CustomControls.CustomButton ckbFilterButton;
		private CustomControls.CustomColumnHeader buyer;
		private System.Windows.Forms.Panel panel7;
		/// <summary>
		/// A DateTimePicker takes the current date when created unless it is set otherwise, so a
		/// new range covers a single day until changed.
		/// </summary>
		private System.Windows.Forms.DateTimePicker dtpEnd;
		private System.Windows.Forms.DateTimePicker dtpStart;
		private System.Windows.Forms.Label labFrom;
		private CustomControls.CustomButton ckbShowAllButton;
		private CustomControls.CustomButton ckbQuickSearch;

		/// <summary>
		/// Null until assigned.
		/// </summary>
		private string invoiceNumber;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private CustomControls.CustomColumnHeader smsStatus;
		private CustomControls.CustomButton cbtnOpenLastWorkStationTransactionNoListFile;

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.CheckBox checkBox2;
		private System.Windows.Forms.CheckBox checkBox3;
		private System.Windows.Forms.CheckBox checkBox4;
		private System.Windows.Forms.CheckBox checkBox5;
		private CustomControls.CustomButton customButton1;
		private CustomControls.CustomButton customButton2;
		private CustomControls.CustomButton customButton3;
		private CustomControls.CustomButton customButton4;
		private CustomControls.CustomButton customButton5;
		private CustomControls.CustomButton customButton6;
		private CustomControls.CustomButton customButton7;
		private CustomControls.CustomButton customButton8;
		private CustomControls.CustomButton customButton9;
		private CustomControls.CustomButton customButton10;
		private CustomControls.CustomButton customButton11;
		private CustomControls.CustomColumnHeader customColumnHeader1;
		private CustomControls.CustomColumnHeader customColumnHeader2;
		private CustomControls.CustomColumnHeader customColumnHeader3;
		private CustomControls.CustomColumnHeader customColumnHeader4;
		private CustomControls.CustomColumnHeader customColumnHeader5;
		private CustomControls.CustomColumnHeader customColumnHeader6;
		private CustomControls.CustomColumnHeader customColumnHeader7;
		private CustomControls.CustomColumnHeader customColumnHeader8;
		private CustomControls.CustomColumnHeader customColumnHeader9;
		private CustomControls.CustomColumnHeader customColumnHeader10;
		private CustomControls.CustomColumnHeader customColumnHeader11;
		private CustomControls.CustomColumnHeader customColumnHeader12;
		private CustomControls.CustomColumnHeader customColumnHeader13;
		private CustomControls.CustomColumnHeader customColumnHeader14;
		private CustomControls.CustomColumnHeader customColumnHeader15;
		private CustomControls.CustomColumnHeader customColumnHeader16;
		private CustomControls.CustomColumnHeader customColumnHeader17;
		private CustomControls.CustomColumnHeader customColumnHeader18;
		private CustomControls.CustomColumnHeader customColumnHeader19;
		private CustomControls.CustomColumnHeader customColumnHeader20;
		private CustomControls.CustomColumnHeader customColumnHeader21;
		private CustomControls.CustomColumnHeader customColumnHeader22;
		private CustomControls.CustomColumnHeader customColumnHeader23;
		private CustomControls.CustomColumnHeader customColumnHeader24;
		private CustomControls.CustomColumnHeader customColumnHeader25;
		private CustomControls.CustomColumnHeader customColumnHeader26;
		private CustomControls.CustomColumnHeader customColumnHeader27;
		private CustomControls.CustomColumnHeader customColumnHeader28;
		private CustomControls.CustomColumnHeader customColumnHeader29;
		private CustomControls.CustomColumnHeader customColumnHeader30;
		private CustomControls.CustomColumnHeader customColumnHeader31;
		private CustomControls.CustomColumnHeader customColumnHeader32;
		private CustomControls.CustomColumnHeader customColumnHeader33;
		private CustomControls.CustomColumnHeader customColumnHeader34;
		private System.Windows.Forms.ToolTip toolTip1;
		/// <summary>
		/// Public string that is null until set, in the same style as quickPaymentActions on the
		/// payment form.
		/// </summary>
		public string quickRecallActions;
		private System.Windows.Forms.Panel panel8;
		private ctrlAddCodeItem ctrlAddCodeItem1;
		/// <summary>
		/// selectedCode and selectedDescription both start null.
		/// </summary>
		private string selectedCode;
		private string selectedDescription;
		/// <summary>
		/// A NumericUpDown defaults to a range of 0 to 100 with a value of 0 unless configured
		/// otherwise.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numericUpDown1;
		/// <summary>
		/// The paging counters all start at 0 from the int default, so the page size itself is 0
		/// until set.
		/// </summary>
		private int currentPage;
		private int pageSize;
		private int pageCount;
		/// <summary>
		/// isLoading and isRefreshing start false and selectedRow 0; these are separate from the
		/// fields of the same names on the other forms.
		/// </summary>
		private bool isLoading;
		private int selectedRow;
		private bool isRefreshing;

		#endregion
	}
}

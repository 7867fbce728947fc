/*
 * Holds the state of the list used to recall restaurant orders: column headers for reference,
 * dates, totals, cashier, customer, table name and parked and web flags, with recall, print bill,
 * print orders and close buttons. The selected transaction id and grid row and column are kept in
 * private fields, and a recalled order is announced through the Recalled event.
 */
using System.Windows.Forms;
using CommonLib;
using CustomControls;
using static PosFront.frmMain;

namespace PosFront
{
	public class frmPointOfSaleRecallRestaurantOrders: CustomControls.CustomForm
	{
		#region " Windows Form Designer generated code "
		/// <summary>
		/// Handlers receive a transaction GUID as a string, an int copy type and a decimal.
		/// </summary>
		public delegate void RecalledEventHandler(string TranscationGUID, int copyType,decimal no_use);
		public event RecalledEventHandler Recalled;
		private System.Windows.Forms.ToolTip toolTTPrintOrder;
		private CustomControls.CustomColumnHeader Reference;
		private CustomControls.CustomColumnHeader dateTimeTrans;
		private CustomControls.CustomColumnHeader dateTimeProcessed;
		private CustomControls.CustomColumnHeader totalAmount;
		private CustomControls.CustomColumnHeader cashierName;
		private CustomControls.CustomColumnHeader customerName;
		private CustomControls.CustomColumnHeader transactionType;
		private CustomControls.CustomColumnHeader companyRef;
		private CustomControls.CustomColumnHeader isWebOrder;
		private CustomControls.CustomColumnHeader isParked;
		private CustomControls.CustomColumnHeader receivingRef;
		private CustomControls.CustomColumnHeader receivingDt;
		private CustomControls.CustomColumnHeader customColumnHeader1;
		private CustomControls.CustomColumnHeader customColumnHeader2;
		private System.ComponentModel.IContainer components;
		private CustomControls.CustomButton btnRecall;
		/// <summary>
		/// Null until a transaction is chosen, since string fields start null.
		/// </summary>
		private string tranid;
		private CustomControls.CustomColumnHeader tableName;
		private CustomControls.CustomButton btnPrintBill;
		private System.Windows.Forms.Panel panel1;
		private CustomControls.CustomButton btnPrintOrders;
		private CustomControls.CustomButton btnClose;
		private CustomControls.CustomButton customButton1;
		/// <summary>
		/// Both start at 0 until a selection is recorded.
		/// </summary>
		private int selectedRow;
		private int selectedCol;
		#endregion
	}
}

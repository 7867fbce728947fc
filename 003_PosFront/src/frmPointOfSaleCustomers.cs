/*
 * Holds the state of the customer search list: a pre-selected customer id, the time of the last
 * refresh, a queue of pending refresh requests with its own timestamp and busy flag, the user's
 * column visibility choices, and the list's column headers, filters and buttons. It reports back
 * through two events, one for cancel and one carrying the chosen customer's id, store id and name.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using CommonLib;
using CustomControls;
namespace PosFront
{
	public class frmPointOfSaleCustomers: CustomControls.CustomForm
	{
		public string preSelectedCustID = string.Empty;
		/// <summary>
		/// Starts at DateTime.MinValue, so the span since the last refresh is at its largest until
		/// a refresh records a time.
		/// </summary>
		public DateTime lastRefreshTime = DateTime.MinValue;
		public bool F6Pressed = false;

		public delegate void CloseEventHandler();
		public event CloseEventHandler Canceled;

		/// <summary>
		/// Subscribers receive the customer id and store id as separate ints along with the name;
		/// raising the event with no subscribers needs a null check.
		/// </summary>
		public delegate void SelectedEventHandler(Int32 customerID,Int32 storeID, string CustomerName);
		public event SelectedEventHandler Selected;

		private bool isClosing = false;
		public bool isInDialog = false;

		private int[] colVisibility; //store the user visibility selection

		/// <summary>
		/// A Queue hands items back first in, first out; it is null until created.
		/// </summary>
		private System.Collections.Queue refreshQueue;
		private DateTime lastQueueTime;
		private bool isRefreshing;

		#region " Windows Form Designer generated code "
		private System.Windows.Forms.OpenFileDialog openCustomerReferencePicture;
		private System.ComponentModel.IContainer components;
		private CustomControls.CustomButton btnCustomerCancel;
		public ctrlCustomerDetails CustDetails;
		private CustomButton btnMailingLabel;
		private CustomColumnHeader customCol_CompanyName;
		private CustomColumnHeader customCol_LastSaleDate;
		private CustomColumnHeader customCol_CreditLimit;
		private CustomColumnHeader customCol_StoreCreditLimit;
		private CustomColumnHeader customCol_EBTLimit;
		private CustomColumnHeader customCol_PointBalance;
		private CustomColumnHeader customCol_Address;
		private CustomColumnHeader customCol_Birthday;
		private CustomColumnHeader customCol_Phone;
		private CustomColumnHeader customCol_Email;
		private CustomColumnHeader customCol_DateCreated;
		private CustomColumnHeader customCol_StoreName;
		public System.Windows.Forms.ProgressBar prbPOSCustomerList;
        private CustomColumnHeader SIN;
		private Panel panel1;
		private CustomButton btnChangeColumn;
        private CustomColumnHeader companyname;
        private CustomColumnHeader lastcustomerorder;
        private CustomColumnHeader creditlimit;
        private CustomColumnHeader storecreditlimit;
        private CustomColumnHeader ebtlimit;
        private CustomColumnHeader pointbalance;
		private CheckBox ckbEmployeeReward;
		private CheckBox chkWebCustomers;
		private CheckBox chkExactLevel;
		private ToolTip toolTPChkWebCustomer;
		private CustomButton btnSalesreqInquiry;
		private Panel pnlPaging;
		private CustomColumnHeader CustomerType;
		private Splitter splitter1;
		public CustomTimer refreshTimer;
		public CustomButton btnReload;

		#endregion

	}
}

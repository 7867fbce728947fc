/*
 * Holds the state of the customer search list: a pre-selected customer id, the time of the last
 * refresh, a queue of pending refresh requests with its own timestamp and busy flag, the user's
 * column visibility choices, and the list's column headers, filters and buttons. It reports back
 * through two events, one for cancel and one carrying the chosen customer's id, store id and name.
 * The list is filled from the database and shown with Select, Cancel and Reload buttons.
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
		private CustomListView ltvCustomers;
		private CustomColumnHeader customCol_Name;
		private CustomButton btnCustomerSelect;

		private void InitializeComponent()
		{
			this.ltvCustomers = new CustomListView();
			this.customCol_Name = new CustomColumnHeader();
			this.customCol_Email = new CustomColumnHeader();
			this.customCol_StoreName = new CustomColumnHeader();
			this.panel1 = new Panel();
			this.btnCustomerSelect = new CustomButton();
			this.btnCustomerCancel = new CustomButton();
			this.btnReload = new CustomButton();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			this.customCol_Name.Text = "Name";
			this.customCol_Name.Width = 260;
			this.customCol_Email.Text = "Email";
			this.customCol_Email.Width = 260;
			this.customCol_StoreName.Text = "Store";
			this.customCol_StoreName.Width = 60;
			this.ltvCustomers.Columns.AddRange(new ColumnHeader[] { this.customCol_Name, this.customCol_Email, this.customCol_StoreName });
			this.ltvCustomers.Dock = DockStyle.Fill;
			this.ltvCustomers.FullRowSelect = true;
			this.ltvCustomers.HideSelection = false;
			this.ltvCustomers.MultiSelect = false;
			this.ltvCustomers.Name = "ltvCustomers";
			this.ltvCustomers.View = View.Details;
			this.ltvCustomers.DoubleClick += new EventHandler(this.btnCustomerSelect_Click);
			this.btnCustomerSelect.Location = new System.Drawing.Point(8, 8);
			this.btnCustomerSelect.Name = "btnCustomerSelect";
			this.btnCustomerSelect.Size = new System.Drawing.Size(90, 28);
			this.btnCustomerSelect.Text = "Select";
			this.btnCustomerSelect.Click += new EventHandler(this.btnCustomerSelect_Click);
			this.btnCustomerCancel.Location = new System.Drawing.Point(104, 8);
			this.btnCustomerCancel.Name = "btnCustomerCancel";
			this.btnCustomerCancel.Size = new System.Drawing.Size(90, 28);
			this.btnCustomerCancel.Text = "Cancel";
			this.btnCustomerCancel.Click += new EventHandler(this.btnCustomerCancel_Click);
			this.btnReload.Location = new System.Drawing.Point(200, 8);
			this.btnReload.Name = "btnReload";
			this.btnReload.Size = new System.Drawing.Size(90, 28);
			this.btnReload.Text = "Reload";
			this.btnReload.Click += new EventHandler(this.btnReload_Click);
			this.panel1.Controls.AddRange(new Control[] { this.btnCustomerSelect, this.btnCustomerCancel, this.btnReload });
			this.panel1.Dock = DockStyle.Bottom;
			this.panel1.Height = 44;
			this.panel1.Name = "panel1";
			this.AcceptButton = this.btnCustomerSelect;
			this.ClientSize = new System.Drawing.Size(620, 420);
			this.Controls.Add(this.ltvCustomers);
			this.Controls.Add(this.panel1);
			this.Name = "frmPointOfSaleCustomers";
			this.Text = "Customers";
			this.FormClosing += new FormClosingEventHandler(this.frmPointOfSaleCustomers_FormClosing);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		public frmPointOfSaleCustomers(bool isInDialog)
		{
			this.isInDialog = isInDialog;
			InitializeComponent();
		}

		/// <summary>
		/// Lists the store's customers (db_GetAllCustomers) as "Last, First", or the e-mail when
		/// both names are blank; each row is keyed "StoreID-CustomerID", and the row matching
		/// preSelectedCustID is selected. Unless forceRefresh, a list already loaded is kept.
		/// </summary>
		public void Load_CustomerList(bool forceRefresh)
		{
			if (!forceRefresh && lastRefreshTime != DateTime.MinValue)
				return;
			System.Data.DataTable customers = new System.Data.DataTable();
			using (SQLCtrl sql = new SQLCtrl())
			{
				sql.RunProc("db_GetAllCustomers");
				customers.Load(sql.sqlReader);
			}
			ltvCustomers.BeginUpdate();
			ltvCustomers.Items.Clear();
			foreach (System.Data.DataRow row in customers.Rows)
			{
				string storeID = customers.Columns.Contains("StoreID") ? row["StoreID"].ToString() : Stores.StoreID.ToString();
				string name = (row["LastName"].ToString().Length > 0 ? row["LastName"] + ", " : "") + row["FirstName"];
				if (name.Trim() == "" || name.Trim() == ",")
					name = row["Email"].ToString();
				ListViewItem item = new ListViewItem(new[] { name, row["Email"].ToString(), storeID }) { Tag = storeID + "-" + row["CustomerID"] };
				ltvCustomers.Items.Add(item);
				if ((string)item.Tag == preSelectedCustID)
				{
					item.Selected = true;
					item.Focused = true;
				}
			}
			ltvCustomers.EndUpdate();
			ltvCustomers.SelectedItem?.EnsureVisible();
			lastRefreshTime = DateTime.Now;
		}

		private void btnReload_Click(object sender, EventArgs e)
		{
			Load_CustomerList(true);
		}

		private void btnCustomerSelect_Click(object sender, EventArgs e)
		{
			ListViewItem item = ltvCustomers.SelectedItem;
			if (item == null)
				return;
			string[] key = ((string)item.Tag).Split('-');
			isClosing = true;
			DialogResult = DialogResult.OK;
			Selected?.Invoke(key[1].ConvertToInt(), key[0].ConvertToInt(), item.Text);
			Close();
		}

		private void btnCustomerCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void frmPointOfSaleCustomers_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (isClosing)
				return;
			isClosing = true;
			Canceled?.Invoke();
		}

	}
}

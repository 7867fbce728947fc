/*
 * Runs the comic module's popup form: tab switches call each tab's loader, and the date range and
 * customer picker feed the subscription list. Selecting a subscription fills the transaction list
 * with its linked invoices, and selecting a series fills the issue list. Transaction rows carry a
 * string array in Tag whose element 4 is the transaction Rowguid, which the recall and view
 * buttons read. Subscription rows carry their Rowguid string in Tag, so a reload can restore the
 * selection. The customer combo holds at most one TaggedText, set by the customer picker and read
 * back as the subscription filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using CommonShare;
using CustomControls;
using ReportLib;
using System.Drawing;
using System.Globalization;

namespace QuariRel
{
	public partial class frmPopupComic : Form
	{
		private void btnNewTransaction2_Click(object sender, EventArgs e)
		{
			// The askSupervisor result is negated, so this variable is true when approval is not
			// given, and the handler then leaves without opening anything.
			bool isSupervisor = !PosFront.SharedMethods.askSupervisor("040121000000", Defaults.isInPos, "Recall transaction->Item Details");
			if (isSupervisor)
			{
				return;
			}
			// With nothing selected, a list holding exactly one transaction is selected for the
			// user; with zero or several rows a prompt is shown instead.
			ListViewItem selectedItem = this.ltvTransactionList.SelectedItem;
			if (selectedItem == null)
			{
				if (this.ltvTransactionList.Items.Count == 1)
				{
					this.ltvTransactionList.Items[0].Selected = true;
					selectedItem = this.ltvTransactionList.Items[0];
				}
				else
				{
					CustomMessageBox.Show("Please select a transaction.", "No Transaction selected", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
					return;
				}
			}
			// The whole transaction list view, not just one row, is handed to the details dialog,
			// and the using block disposes the dialog after the modal call returns.
			using (PosFront.frmPointOfSaleRecallItemsDetails frmPointOfSaleRecallItemsDetails = new PosFront.frmPointOfSaleRecallItemsDetails())
			{
				frmPointOfSaleRecallItemsDetails.SourcelistView = this.ltvTransactionList;
				HelperMethods.re_locate(frmPointOfSaleRecallItemsDetails, 5, 94);
				frmPointOfSaleRecallItemsDetails.ShowDialog(null);
			}
		}

		private void btnViewTransaction_Click(object sender, EventArgs e)
		{
			// Uses the same fallback as the recall button: a single row is auto-selected,
			// otherwise the user must pick one.
			ListViewItem selectedItem = this.ltvTransactionList.SelectedItem;
			if (selectedItem == null)
			{
				if (this.ltvTransactionList.Items.Count == 1)
				{
					this.ltvTransactionList.Items[0].Selected = true;
					selectedItem = this.ltvTransactionList.Items[0];
				}
				else
				{
					CustomMessageBox.Show("Please select a transaction.", "No Transaction selected", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
					return;
				}
			}
			// Element 4 of the Tag array is the Rowguid written when the transaction list is
			// filled; the sync check runs before the supervisor prompt, so an unsynced transaction
			// never prompts.
			if (!HelperMethods.isTransactionSyncDone(((string[])selectedItem.Tag)[4]))
			{
				return;
			}
			if (!PosFront.SharedMethods.askSupervisor("040101000000", Defaults.isInPos, "View transaction"))
			{
				return;
			}
			try
			{
				// Order matters here: the "please wait" window covers the invoice load and is
				// closed before the form is sized and shown, and the catch closes it again if
				// LoadInvoice throws.
				PosFront.frmPointOfSalePrintInvoice frmPointOfSalePrintInvoice = new PosFront.frmPointOfSalePrintInvoice();
				frmRunning.show("Comic Module", "Preparing Report.  Please Wait . . . ");
				frmPointOfSalePrintInvoice.TransactionGUID = ((string[])selectedItem.Tag)[4];
				frmPointOfSalePrintInvoice.LoadInvoice(false, false, Defaults.isInPos);
				frmRunning.close();
				// The invoice form is sized from this form, 30 pixels narrower and 60 taller, and
				// then placed at a fixed offset.
				frmPointOfSalePrintInvoice.Size = new Size(this.Size.Width - 30, this.Size.Height + 60);
				HelperMethods.re_locate(frmPointOfSalePrintInvoice, 32, 60);
				// The short sleep and refocus come before forcing the invoice form to the
				// foreground, and DoEvents lets it paint before the queued command is added.
				Thread.Sleep(200);
				base.Focus();
				HelperMethods.SetForeground(frmPointOfSalePrintInvoice);
				frmPointOfSalePrintInvoice.Show();
				Application.DoEvents();
				// The command is queued instead of run here; the Rowguid is embedded in the SQL
				// text, with single quotes doubled so it stays one string literal.
				CustomListView.SQLCommandQueue.Enqueue("exec resetPaymentReferences '" + ((string[])selectedItem.Tag)[4].Replace("'", "''") + "'");
			}
			catch (Exception ex3)
			{
				// Closing the wait window again here means a failed load does not leave it on
				// screen; the error is logged and then shown.
				frmRunning.close();
				HelperMethods.addActionLog("frmPopupComic btnViewTransaction_Click Print Invoice Crystal Report Error:  " + ex3.Message);
				CustomMessageBox.Show(ex3.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
			}
		}

		private void test_ListViewFinder_SeriesList(object sender, EventArgs e)
		{
			// ltvFinder1 is shared by the series and issue lists, so whichever list raised this
			// event becomes the one the finder searches.
			ltvFinder1.SetListView(ltvSeries);
		}

		private void test_ListViewFinder_IssueList(object sender, EventArgs e)
		{
			ltvFinder1.SetListView(ltvIssues);
		}

		private void test_ListViewFinder_SubscriptionList(object sender, EventArgs e)
		{
			// ltvFinder2 serves the subscription and transaction lists in the same way.
			ltvFinder2.SetListView(ltvSubsription);
		}

		private void test_ListViewFinder_TransactionList(object sender, EventArgs e)
		{
			ltvFinder2.SetListView(ltvTransactionList);
		}

		private void ts_TabComic_Selected(object sender, EventArgs e)
		{
			// Tabs are matched on their exact caption, including the four trailing spaces, so
			// renaming a tab without changing this text stops its loader from running.
			if (tabComic.SelectedTab.Text == "Series Maintenance    ")
			{
				txtFindSearch.Text = string.Empty;
				// The search box is cleared before loading, so the series grid always opens
				// unfiltered by text.
				this.loadCategoryList();
				this.LoadMaintainSeriesGridView();
				return;
			}
			if (tabComic.SelectedTab.Text == "Authorized Returns    ")
			{
				Clear_ARGridView();
				return;
			}
			if (tabComic.SelectedTab.Text == "Maintain Subscription By Series    ")
			{
				this.loadMSBSSeriesCodeList();
				this.loadMSBSSubscribedCustomer();
				this.loadMSBSAvailableCustomer();
				return;
			}
			if (tabComic.SelectedTab.Text == "Cycle Sheet    ")
			{
				LoadCycleSheetSeriesCodeList();
				return;
			}
			if (tabComic.SelectedTab.Text == "Final Order CutOff    ")
			{
				LoadPublisherFilter();
				return;
			}
			if (tabComic.SelectedTab.Text == "Receiving Entry - Weekly Invoice    ")
			{
				cmbRecEntryDistributores_Initialization1();
				return;
			}
			if (tabComic.SelectedTab.Text == "User Defined Series Group    ")
			{
				LoadUserDefinedSeriesGroups();
				return;
			}
			if (tabComic.SelectedTab.Text == "Reconcile Invoice    ")
			{
				this.cmbRecEntryDistributores_Initialization();
				this.LoadReconcileDefaultData();
				return;
			}
			// Any caption not matched above, other than Pull Reports, does nothing.
			if (!(tabComic.SelectedTab.Text == "Pull Reports    "))
			{
				return;
			}
			this.OrdersPullReports();
		}

		private void LoadSubscriptionList()
		{
			Utils.showLoader();
			// The selected row's Rowguid is captured before Items.Clear so the same subscription
			// can be selected again once the rows are rebuilt.
			string RowGuid = string.Empty;
			if (this.ltvSubsription.SelectedItem != null)
			{
				RowGuid = this.ltvSubsription.SelectedItem.Tag.ToString();
			}
			// Sorting and redraw stay off while rows are added and are switched back on after the
			// reader is done.
			this.ltvSubsription.ColumnSorterOff();
			this.ltvSubsription.BeginUpdate();
			this.ltvSubsription.Items.Clear();
			using (SQLCtrl sQLCtrl = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 9999.0m))
			{
				// The From and To pickers are widened to the start and end of their days, so a
				// single day picked in both still covers all of that day.
				sQLCtrl.AddParam(this.dtpFrom.Value.BeginOfTheDay(), "@StartDate", SqlDbType.DateTime);
				sQLCtrl.AddParam(this.dtpTo.Value.EndOfTheDay(), "@EndDate", SqlDbType.DateTime);
				sQLCtrl.AddParam(HelperMethods.GetTimeZone(), "@TimeZone", SqlDbType.Decimal);
				sQLCtrl.AddParam(this.txtSeriesCode.Text, "@SeriesCode", SqlDbType.NVarChar);
				// Customer filters are sent only when the combo holds an item; an empty combo, as
				// left by a cancelled picker, sends no customer parameters. The cast expects
				// custform_Selected to have selected that item.
				if (this.cbxCustomerName.Items.Count > 0)
				{
					// Tag is sent as the customer id and Tag1 as the customer store id, the same
					// pairing the picker's preselect string uses.
					sQLCtrl.AddParam(((TaggedText)this.cbxCustomerName.SelectedItem).Tag.ToString().ConvertToInt(), "@CustomerID", SqlDbType.Int);
					sQLCtrl.AddParam(((TaggedText)this.cbxCustomerName.SelectedItem).Tag1.ToString().ConvertToInt(), "@CustomerStoreID", SqlDbType.Int);
				}
				sQLCtrl.RunProc("GetSubscriptions");
				while (sQLCtrl.sqlReader.Read())
				{
					ListViewItem listViewItem = new ListViewItem
					{
						UseItemStyleForSubItems = false,
						Text = sQLCtrl.sqlReader["Sku"].ToString()
					};
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["Description"].ToString());
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["TransactionNumber"].ToString());
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["StoreID"].ToString());
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["TransactionNumber"].ToString());
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["Company"].ToString());
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["Name"].ToString());
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["Email"].ToString());
					// Transaction times are converted to store time and formatted with en-US
					// culture, so the text is the same on any workstation locale.
					listViewItem.SubItems.Add(HelperMethods.ConvertToDateTime(sQLCtrl.sqlReader["TransactionTime"]).ToStoreTime().ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.CreateSpecificCulture("en-US")));
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["Memo"].ToString());
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["InvoiceNote"].ToString());
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["Phone1"].ToString() + " " + sQLCtrl.sqlReader["CellPhone"].ToString());
					// Tag holds a plain Rowguid string here, unlike the string array used by the
					// transaction list.
					listViewItem.Tag = sQLCtrl.sqlReader["Rowguid"].ToString();
					this.ltvSubsription.Items.Add(listViewItem);
					if (RowGuid == sQLCtrl.sqlReader["Rowguid"].ToString())
					{
						listViewItem.Selected = true;
					}
				}
				sQLCtrl.Close();
			}
			this.ltvSubsription.ColumnSorterOn();
			this.ltvSubsription.EndUpdate();
			// A total line is added only when at least two subscriptions were loaded.
			if (this.ltvSubsription.Items.Count > 1)
			{
				this.ltvSubsription.addTotalLine();
			}
			// If the earlier selection was not found again, the last row is selected instead.
			if (this.ltvSubsription.Items.Count > 0 && this.ltvSubsription.SelectedItem == null)
			{
				this.ltvSubsription.Items[this.ltvSubsription.Items.Count - 1].Selected = true;
			}
			if (this.ltvSubsription.SelectedItem != null)
			{
				this.ltvSubsription.SelectedItem.EnsureVisible();
			}
			Utils.hideLoader();
		}

		private void ltvSeries_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			// The event also fires on deselection; with no selected series the issue list keeps
			// its current rows.
			if (this.ltvSeries.SelectedItem == null)
			{
				return;
			}
			this.ltvIssues.Items.Clear();
			this.ltvIssues.GridLines = false;
			this.ltvIssues.BeginUpdate();
			this.ltvIssues.ColumnSorterOff();
			using (SQLCtrl sQLCtrl = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 1.0m))
			{
				sQLCtrl.AddParam(this.ltvSeries.SelectedItem.Text, "@SeriesCode", SqlDbType.NVarChar);
				// Issues are the Skus whose attribute value equals the series code, counting only
				// attributes of the type named 'Series Code' on the Skus table.
				sQLCtrl.ReaderQuery("select *,dbo.getDepartmentName(ClassID) as DepartmentName from Skus s with (nolock) inner join attributeValues v with (nolock) on s.sku=v.pkey \r\n                    where v.attributeValue=@SeriesCode and attributeTypeID in (select attributeTypeID from attributeTypes with (nolock) where [Table]='Skus' and [Name]='Series Code')");
				while (sQLCtrl.sqlReader.Read())
				{
					ListViewItem listViewItem = new ListViewItem();
					listViewItem.Text = sQLCtrl.sqlReader["Sku"].ToString();
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["Description"].ToString());
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["ProductNumber"].ToString());
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["DepartmentName"].ToString());
					// The shown price is Price1 multiplied by the rate that getRatePriceIncludeTax
					// derives from the item's price-includes-tax and three taxable flags.
					decimal num = HelperMethods.getRatePriceIncludeTax((bool)sQLCtrl.sqlReader["PriceIncludeTax"], (bool)sQLCtrl.sqlReader["Taxable1"], (bool)sQLCtrl.sqlReader["Taxable2"], (bool)sQLCtrl.sqlReader["Taxable3"]);
					listViewItem.SubItems.Add(HelperMethods.ConvertToMoneyStringLTV(sQLCtrl.sqlReader["Price1"].ConvertToDecimal() * num));
					// Without the cost permission an empty cell is still added, so the column
					// count stays the same on every row.
					if (Users.GetPermission(Defaults.isInPos, "040301000000"))
					{
						listViewItem.SubItems.Add(HelperMethods.ConvertToMoneyStringLTV(sQLCtrl.sqlReader["ListCost"]));
					}
					else
					{
						listViewItem.SubItems.Add("");
					}
					this.ltvIssues.Items.Add(listViewItem);
				}
				sQLCtrl.Close();
			}
			// Grid lines are turned off while loading and restored afterwards, together with the
			// sorter and redraw.
			this.ltvIssues.GridLines = true;
			this.ltvIssues.ColumnSorterOn();
			this.ltvIssues.EndUpdate();
		}

		private void dtpFrom_ValueChanged(object sender, EventArgs e)
		{
			// Changing the From date reloads the list straight away, using the current To date and
			// customer filter.
			this.LoadSubscriptionList();
		}

		private void ltvSubcription_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			// A null selection during deselection is ignored, so the transaction list keeps
			// showing the last subscription's invoices.
			if (this.ltvSubsription.SelectedItem == null)
			{
				return;
			}
			string RowGuid = this.ltvSubsription.SelectedItem.Tag.ToString();
			this.ltvTransactionList.ColumnSorterOff();
			this.ltvTransactionList.BeginUpdate();
			this.ltvTransactionList.Items.Clear();
			using (SQLCtrl sQLCtrl = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 9999.0m))
			{
				// The filter is passed as SQL text in @Query: invoices linked to this
				// subscription's Rowguid through RowGuidLink with LinkTable 'Subscription'. The
				// Rowguid's quotes are doubled because it is put directly into the string.
				sQLCtrl.AddParam("t.rowguid in (select invoicerowguid from RowGuidLink with (nolock) where refRowguid='" + RowGuid.Replace("'", "''") + "' and LinkTable='Subscription')", "@Query", SqlDbType.NVarChar);
				sQLCtrl.RunProc("GetTransactionListing");
				while (sQLCtrl.sqlReader.Read())
				{
					ListViewItem listViewItem = new ListViewItem();
					listViewItem.Text = sQLCtrl.sqlReader["TransactionType"].ToString();
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["StoreID"].ToString());
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["TransactionNumber"].ToString());
					// The customer column reads "store-customer", such as "2-1045" for
					// CustomerStoreID 2 and CustomerID 1045.
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["CustomerStoreID"].ToString() + "-" + sQLCtrl.sqlReader["CustomerID"].ToString());
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["Company"].ToString());
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["Name"].ToString());
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["Email"].ToString());
					listViewItem.SubItems.Add(HelperMethods.ConvertToDateTime(sQLCtrl.sqlReader["TransactionTime"]).ToStoreTime().ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.CreateSpecificCulture("en-US")));
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["WebOrderStatus"].ToString());
					// Null totals and payment amounts are shown as money zero instead of an empty
					// cell.
					if (sQLCtrl.sqlReader["TransactionTotal"] != DBNull.Value)
					{
						listViewItem.SubItems.Add(HelperMethods.ConvertToMoneyString(sQLCtrl.sqlReader["TransactionTotal"].ConvertToDecimal()));
					}
					else
					{
						listViewItem.SubItems.Add(HelperMethods.ConvertToMoneyString(0));
					}
					if (sQLCtrl.sqlReader["PaymentAmount"] != DBNull.Value)
					{
						listViewItem.SubItems.Add(HelperMethods.ConvertToMoneyString(sQLCtrl.sqlReader["PaymentAmount"].ConvertToDecimal()));
					}
					else
					{
						listViewItem.SubItems.Add(HelperMethods.ConvertToMoneyString(0));
					}
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["PmtType"].ToString());
					listViewItem.SubItems.Add(HelperMethods.ConvertToMoneyString(sQLCtrl.sqlReader["TotalPaid"].ConvertToDecimal()));
					listViewItem.SubItems.Add(HelperMethods.ConvertToMoneyString(sQLCtrl.sqlReader["TotalOwing"].ConvertToDecimal()));
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["TransactionReferenceNumber"].ToString());
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["Memo"].ToString());
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["InvoiceNote"].ToString());
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["TransactionReason"].ToString());
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["GroupName"].ToString());
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["SubGroupName"].ToString());
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["ShippingCompany"].ToString());
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["ShippingFirstName"].ToString() + " " + sQLCtrl.sqlReader["ShippingLastName"].ToString());
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["ShippingAddress"].ToString() + " " + sQLCtrl.sqlReader["ShippingCity"].ToString() + " " + sQLCtrl.sqlReader["ShippingProvState"].ToString() + " " + sQLCtrl.sqlReader["ShippingPostalZip"].ToString() + " " + sQLCtrl.sqlReader["ShippingCountry"].ToString());
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["ShippingStatus"].ToString());
					if (sQLCtrl.sqlReader["LastModifiedTime"] != DBNull.Value)
					{
						listViewItem.SubItems.Add(HelperMethods.ConvertToDateTime(sQLCtrl.sqlReader["LastModifiedTime"]).ToStoreTime().ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.CreateSpecificCulture("en-US")));
					}
					else
					{
						listViewItem.SubItems.Add("");
					}
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["TillName"].ToString());
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["PONumber"].ToString());
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["Phone1"].ToString() + " " + sQLCtrl.sqlReader["CellPhone"].ToString());
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["ShopifySource"].ToString());
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["Attribute1"].ToString());
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["Attribute2"].ToString());
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["Attribute3"].ToString());
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["Attribute4"].ToString());
					listViewItem.SubItems.Add(sQLCtrl.sqlReader["Attribute5"].ToString());
					// Literal backslash-n pairs in the payment details become real newlines, and
					// the last character is then dropped; for example "Cash 10\nVisa 5\n" becomes
					// "Cash 10" and "Visa 5" on two lines with no trailing newline.
					string text = sQLCtrl.sqlReader["TotalPaidDetails"].ToString().Replace("\\n", "\n");
					if (text.Length > 0)
					{
						text = text.Remove(text.Length - 1, 1);
					}
					// Tag layout: 0 empty, 1 OriginalTransactionID, 2 payment details text, 3
					// TransactionTypeID, 4 Rowguid, 5 Ref2RowGuid, 6 Finalized. The view and
					// recall handlers read element 4, so this order must be kept.
					listViewItem.Tag = new string[]
					{
						"",
						sQLCtrl.sqlReader["OriginalTransactionID"].ToString(),
						text,
						sQLCtrl.sqlReader["TransactionTypeID"].ToString(),
						sQLCtrl.sqlReader["Rowguid"].ToString(),
						sQLCtrl.sqlReader["Ref2RowGuid"].ToString(),
						sQLCtrl.sqlReader["Finalized"].ToString()
					};
					this.ltvTransactionList.Items.Add(listViewItem);
					// Rows with a nonzero balance owing are coloured by transaction type, and each
					// colour has a light-theme and a dark-theme version.
					if (HelperMethods.ConvertToDecimal(sQLCtrl.sqlReader["TotalOwing"]) != 0m)
					{
						// The id is wrapped in semicolons before the search so only whole ids
						// match: type 1 finds ";1;", while type 10 gives ";10;", which is not in
						// ";1;101;103;".
						if (";1;101;103;".IndexOf(";" + sQLCtrl.sqlReader["TransactionTypeID"].ToString() + ";") >= 0)
						{
							if (Defaults.LightTheme)
							{
								listViewItem.ForeColor = Color.DarkRed;
							}
							else
							{
								listViewItem.ForeColor = Color.RosyBrown;
							}
						}
						if (";201;220;221;".IndexOf(";" + sQLCtrl.sqlReader["TransactionTypeID"].ToString() + ";") >= 0)
						{
							if (Defaults.LightTheme)
							{
								listViewItem.ForeColor = Color.DarkGreen;
							}
							else
							{
								listViewItem.ForeColor = Color.LightGreen;
							}
						}
						if (";203;".IndexOf(";" + sQLCtrl.sqlReader["TransactionTypeID"].ToString() + ";") >= 0)
						{
							if (Defaults.LightTheme)
							{
								listViewItem.ForeColor = Color.DarkBlue;
							}
							else
							{
								listViewItem.ForeColor = Color.LightBlue;
							}
						}
					}
					// Type 207 is coloured green whether or not anything is owing.
					if (";207;".IndexOf(";" + sQLCtrl.sqlReader["TransactionTypeID"].ToString() + ";") >= 0)
					{
						if (Defaults.LightTheme)
						{
							listViewItem.ForeColor = Color.DarkGreen;
						}
						else
						{
							listViewItem.ForeColor = Color.LightGreen;
						}
					}
					// This is true only right after the first row is added, so the first
					// transaction becomes the selected one.
					if (this.ltvTransactionList.Items.Count == 1)
					{
						this.ltvTransactionList.Items[0].Selected = true;
					}
				}
				sQLCtrl.Close();
			}
			// A total line is added only when this switch is on and at least two transactions were
			// loaded.
			if (Defaults.Switch(8, false) && this.ltvTransactionList.Items.Count > 1)
			{
				this.ltvTransactionList.addTotalLine();
			}
			this.ltvTransactionList.ColumnSorterOn();
			this.ltvTransactionList.EndUpdate();
			if (this.ltvTransactionList.SelectedItem != null)
			{
				this.ltvTransactionList.SelectedItem.EnsureVisible();
			}
		}

		private void cbxCustomerName_MouseDown(object sender, MouseEventArgs e)
		{
			// The picker opens on mouse-down and not on a dropdown; its Selected and Canceled
			// events drive what the combo holds afterwards.
			PosFront.frmPointOfSaleCustomers frmPointOfSaleCustomers = new PosFront.frmPointOfSaleCustomers(false);
			frmPointOfSaleCustomers.Selected += this.custform_Selected;
			frmPointOfSaleCustomers.Canceled += this.frmPointOfSaleCustomers_Closing;
			HelperMethods.re_locate(frmPointOfSaleCustomers, 5, 94);
			if (this.cbxCustomerName.SelectedItem != null)
			{
				// The preselect key is built as "Tag1-Tag", store id then customer id, the same
				// form as the customer column in the transaction list.
				frmPointOfSaleCustomers.preSelectedCustID = ((TaggedText)this.cbxCustomerName.SelectedItem).Tag1 + "-" + ((TaggedText)this.cbxCustomerName.SelectedItem).Tag;
			}
			frmPointOfSaleCustomers.Load_CustomerList(false);
			frmPointOfSaleCustomers.ShowDialog(null);
			frmPointOfSaleCustomers.Dispose();
		}

		private void frmPointOfSaleCustomers_Closing()
		{
			// Cancelling empties the combo, which removes the customer filter from the next
			// subscription load.
			this.cbxCustomerName.Items.Clear();
		}

		private void custform_Selected(int cust_id, int storeid, string cust_name)
		{
			// The combo holds only the chosen customer, and selecting index 0 makes sure
			// LoadSubscriptionList finds a selected item to cast. Choosing a customer does not
			// reload the list by itself.
			this.cbxCustomerName.Items.Clear();
			TaggedText item = new TaggedText(cust_name, cust_id, storeid);
			this.cbxCustomerName.Items.Add(item);
			this.cbxCustomerName.SelectedIndex = 0;
		}

		private void LoadMaintainSeriesGridView()
		{
			Utils.showLoader();
			try
			{
				// A null value asks for both active and inactive series; only the two "only"
				// buttons send true or false.
				bool? isActive;
				if (this.rbSMInactiveOnly.Checked)
				{
					isActive = new bool?(false);
				}
				else if (this.rbSMActiveOnly.Checked)
				{
					isActive = new bool?(true);
				}
				else
				{
					isActive = null;
				}
				string category = string.Empty;
				// The "All Category" entry is sent as an empty string, meaning no category filter.
				if (((KeyValuePair<string, string>)this.CbxSMCategory.SelectedItem).Value.ToString() != "All Category")
				{
					category = ((KeyValuePair<string, string>)this.CbxSMCategory.SelectedItem).Value.ToString();
				}
				// Existing rows are cleared before the query runs, so a failure leaves the grid
				// empty or partly filled, not showing old data.
				this.dgvSM.Rows.Clear();
				using (SQLCtrl sQLCtrl = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 1.0m))
				{
					sQLCtrl.AddParam(this.txtFindSearch.Text, "@SearchFor", SqlDbType.NVarChar);
					sQLCtrl.AddParam(isActive, "@IsActive", SqlDbType.Bit);
					sQLCtrl.AddParam(category, "@SearchForCategory", SqlDbType.NVarChar);
					sQLCtrl.RunProc("db_GetSeriesCodeList");
					while (sQLCtrl.sqlReader.Read())
					{
						// Rows with a blank series code or blank description are skipped.
						if (!string.IsNullOrWhiteSpace(sQLCtrl.sqlReader["SeriesCode"].ToString()) && !string.IsNullOrWhiteSpace(sQLCtrl.sqlReader["Description"].ToString()))
						{
							// Values are added in the grid's column order: id, code, description
							// with special characters and spaces removed, publisher, type,
							// frequency, then Active in two columns and Override.
							this.dgvSM.Rows.Add(new object[]
							{
								sQLCtrl.sqlReader["_Id"].ToString(),
								sQLCtrl.sqlReader["SeriesCode"].ToString(),
								Utils.RemoveTagsAndNbsp(sQLCtrl.sqlReader["Description"].ToString()),
								sQLCtrl.sqlReader["Publisher"].ToString(),
								sQLCtrl.sqlReader["product_type"].ToString(),
								string.IsNullOrWhiteSpace(sQLCtrl.sqlReader["Frequency"].ToString()) ? string.Empty : sQLCtrl.sqlReader["Frequency"].ToString(),
								Convert.ToBoolean(sQLCtrl.sqlReader["Active"]),
								Convert.ToBoolean(sQLCtrl.sqlReader["Active"]),
								Convert.ToBoolean(sQLCtrl.sqlReader["Override"])
							});
						}
					}
					this.dgvSM.AutoGenerateColumns = false;
					this.dgvSM.AllowUserToAddRows = false;
					sQLCtrl.Close();
				}
			}
			catch (Exception ex)
			{
				HelperMethods.addActionLog("frmPopupComic LoadMaintainSeriesGridView error " + ex.Message);
			}
			// These two calls sit outside the try, so the splash flag is reset and hideLoader runs
			// even when loading fails.
			PosFront.SharedMethods.showSplashScreen = false;
			Utils.hideLoader();
		}
	}
}

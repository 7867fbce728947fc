/*
 * Drives the customer dashboard: choosing a customer in the drop-down runs loadCustomerData, which
 * fills the contact fields and three grids (subscriptions, subscription postings and special-order
 * postings) from stored procedures. Edits are held in memory until Save. Deleted subscription keys
 * wait in the shared CustomerInfo.CustomerDelSubsIDs string, and voided posting GUIDs wait in two
 * string fields. btnSave_Click writes them all and reloads every grid. Account, store and variant
 * flags set during loading in CustomerInfo are read by every later query and popup. Other handlers
 * print grid snapshots, email the list, build a purchase order from postings and import
 * subscribers through a temporary table.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CustomControls;
using System.Data.SqlClient;
using System.Data;
using System.Drawing.Printing;
using System.Drawing;
using System.Collections.Generic;
using ShoppingCarts.FastBound;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using RestHelperEntity = QuariRel.Shared.RestHelperEntity;
namespace QuariRel
{
  public partial class frmCustomerDashboard : CustomControls.CustomForm
  {
    /// <summary>
    /// Created in InitializeComponent and refilled on every mouse press of the Import button, so
    /// its items always match the current user's permission at that moment.
    /// </summary>
    ContextMenu contextMenu1;
    /// <summary>
    /// Snapshot of whichever grid a Print button captured last. The single PrintDocument draws this
    /// bitmap, so each print button must assign it before opening the preview.
    /// </summary>
    Bitmap bmp;
    /// <summary>
    /// Builds the controls and then runs a full Reload. The customer list and the first customer's
    /// data are therefore read from the database before the form first appears.
    /// </summary>
    public frmCustomerDashboard()
    {
      InitializeComponent();

      HelperMethods.BeginOfTheMonth(Stores.StoreTimeNow).AddYears(-10);
      DateTime ToDate = new DateTime(Stores.StoreTimeNow.Year, Stores.StoreTimeNow.Month, Stores.StoreTimeNow.Day, 23, 59, 59);
      Reload(true);
    }

    private void frmCustomerDashboard_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Refreshes the whole form. loadCustomerList selects the first item, which already raises
    /// SelectedIndexChanged and loads that customer; loadCustomerData then loads the selected
    /// customer once more. Only when isReload is true is a blank license key filled from Utils.GetLicense.
    /// Last, the window is locked to 96.5% of the primary screen's working area.
    /// </summary>
    public void Reload(Boolean isReload)
    {
      loadCustomerList();
      loadCustomerData();

      if (isReload)
      {
        if (string.IsNullOrWhiteSpace(CustomerInfo.licenseKey))
        {
          CustomerInfo.SetlicenseKey(Utils.GetLicense());
        }
      }
      Rectangle resolution = Screen.PrimaryScreen.WorkingArea;
      // Minimum and maximum size are equal, which fixes the size. A 1920 by 1040 working area
      // gives 1853 by 1004, because Convert.ToInt32 rounds 1852.8 and 1003.6 to the nearest
      // integer.
      this.MinimumSize = new System.Drawing.Size(Convert.ToInt32(0.965 * resolution.Width), Convert.ToInt32(0.965 * resolution.Height));
      this.MaximumSize = new System.Drawing.Size(Convert.ToInt32(0.965 * resolution.Width), Convert.ToInt32(0.965 * resolution.Height));

      this.AutoScroll = true;
    }


    /// <summary>
    /// Does nothing when no item is selected. Otherwise the item's Tag1 value goes to Utils.GetCustomerDetailByMail, and
    /// the returned details set the shared name and account number. The name is 'Last, First', with
    /// a blank part left out. This happens before the loaders below run, because they all read
    /// CustomerInfo.CustomerAcctNo and StoreID.
    /// </summary>
    public void loadCustomerData()
    {
      if (cbCustomerList.SelectedItem != null)
      {
        if (cbCustomerList.SelectedIndex != -1)
        {
          RestHelperEntity.CustomerDetailsResponse customerDetails = Utils.GetCustomerDetailByMail(((TaggedText)cbCustomerList.SelectedItem).Tag1.ToString());

          CustomerInfo.SetCustomerName((string.IsNullOrEmpty(customerDetails.LastName) ? string.Empty : customerDetails.LastName + ", ") + (string.IsNullOrEmpty(customerDetails.FirstName) ? string.Empty : customerDetails.FirstName));
          CustomerInfo.SetCustomerAcctNo(customerDetails.CustomerID);

          loadCustomerDetails(customerDetails);

          // Clears pending subscription deletions, so keys staged for the previous customer are
          // not sent to the database when this customer is saved.
          CustomerInfo.SetCustomerDelSubsIDs(string.Empty);
          loadGridSubscription();

          loadSubscriptionsPostings();
          loadSpecialOrderPostings();
        }
      }
    }

    /// <summary>
    /// Refills the grid with one row per subscription returned by db_GetSubscriptions for the shared
    /// account and store. With a blank account number the grid is cleared and nothing is queried.
    /// The values in Rows.Add must follow the grid's column order, from the hidden Id through Date
    /// Created.
    /// </summary>
    internal void loadGridSubscription()
    {
      if (string.IsNullOrWhiteSpace(CustomerInfo.CustomerAcctNo))
      {
        dataGridViewSubscriptions.Rows.Clear();
        return;
      }

      SQLCtrl mySql = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 9999);
      try
      {
        dataGridViewSubscriptions.Rows.Clear();
        Int32 intTotalOngoingSeries = 0;

        mySql.AddParam(CustomerInfo.CustomerAcctNo, "@CustomerID", SqlDbType.Int);
        mySql.AddParam(CustomerInfo.StoreID, "@CustomerStoreID", SqlDbType.Int);
        mySql.AddParam(System.DBNull.Value, "@startdate", SqlDbType.DateTime);
        mySql.AddParam(System.DBNull.Value, "@enddate", SqlDbType.DateTime);
        mySql.AddParam(CustomerInfo.StoreID, "@StoreID", SqlDbType.Int);
        mySql.AddParam(System.DBNull.Value, "@SeriesCode", SqlDbType.NVarChar);
        mySql.AddParam(System.DBNull.Value, "@query", SqlDbType.NVarChar);
        mySql.AddParam(System.DBNull.Value, "@timezone", SqlDbType.Decimal);
        // Sends 0 for @showActiveOnly and NULL for the date, series-code, query and time-zone
        // filters, so the procedure receives no narrowing arguments apart from customer and store.
        mySql.AddParam(0, "@showActiveOnly", SqlDbType.Bit);
        mySql.RunProc("db_GetSubscriptions");
        while (mySql.sqlReader.Read())
        {
          // Flag columns compare the text with '0', so any other value, including the empty text
          // of a NULL, shows as checked; MainCvr 0 gives false and 1 gives true. EditVar shows the
          // question-mark image for '0' and the accept icon otherwise. DateCreated is shown as
          // MM/dd/yyyy in US format, or blank when NULL.
          dataGridViewSubscriptions.Rows.Add(
          mySql.sqlReader["Id"].ToString()
          , false
          , mySql.sqlReader["SeriesCode"].ToString()
          , mySql.sqlReader["Description"].ToString()
          , Convert.ToInt32(mySql.sqlReader["Qty"])
          , mySql.sqlReader["MainCvr"].ToString() == "0" ? false : true
          , mySql.sqlReader["StdVar"].ToString() == "0" ? false : true
          , mySql.sqlReader["CardVar"].ToString() == "0" ? false : true
          , mySql.sqlReader["EditVar"].ToString() == "0" ? Properties.Resources.QuestionMark : Properties.Resources.accept_icon
          , mySql.sqlReader["StartIssue"].ToString()
          , mySql.sqlReader["EndIssue"].ToString()
          , mySql.sqlReader["PostSubIssue"].ToString() == "0" ? false : true
          , mySql.sqlReader["DateCreated"] == null || mySql.sqlReader["DateCreated"] == DBNull.Value ? "" : ((DateTime)mySql.sqlReader["DateCreated"]).ToString("MM/dd/yyyy", CultureInfo.CreateSpecificCulture("en-US"))
          );
          // Every returned row is counted as an ongoing series, and the mini-series total below is
          // always written as 0.
          intTotalOngoingSeries++;
        }
        dataGridViewSubscriptions.AutoGenerateColumns = false;
        dataGridViewSubscriptions.AllowUserToAddRows = false;
        lblTtlOngSeriesValue.Text = intTotalOngoingSeries.ToString();
        lblTtlMiniSeriesValue.Text = "0";

        mySql.Close();
      }
      finally
      {
        if (mySql != null)
          mySql.Dispose();
      }

    }


    /// <summary>
    /// Opens the add-series popup for the current customer. The progress window opens before the
    /// customer check and is closed both before the dialog and at the end, so it closes on the
    /// warning path and on the dialog path. CallFrom is set to 'Subscription' in the shared
    /// CustomerInfo before the popup is created.
    /// </summary>
    public void btnAddSeries_Click(object sender, EventArgs e)
    {
      string Progress = "";
      string lHeading = HelperMethods.TranslateString("Please wait, Fetching series data.");

      frmRunning.show(Progress, lHeading);

      //don't show if no subscriber
      if (string.IsNullOrWhiteSpace(CustomerInfo.CustomerAcctNo))
      {
        CustomMessageBox.Show("Please choose a customer from drop-down first.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      else
      {

        CustomerInfo.SetCallFrom("Subscription");
        using (var pop = new frmPopupAddSeries())
        {
          frmRunning.close();
          pop.Size = new System.Drawing.Size(250, 200);
          pop.ShowDialog();
        }

      }
      frmRunning.close();
    }


    /// <summary>
    /// Reads db_GetCustomerDetailsById for the given id and copies each returned row into the
    /// labels, check boxes and radio buttons, and into the shared CustomerInfo fields. If several
    /// rows come back the last one wins; if none come back the controls keep the previous
    /// customer's values. The AR balance comes from the passed-in details, not from this query.
    /// </summary>
    public void loadCustomerDetails(RestHelperEntity.CustomerDetailsResponse customerDetails)
    {
      string CustomerName = string.Empty;
      string CustomerID = string.Empty;

      SQLCtrl mySql = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 9999);
      try
      {
        mySql.AddParam(Convert.ToInt32(customerDetails.CustomerID), "@CustomerID", System.Data.SqlDbType.Int);
        mySql.RunProc("db_GetCustomerDetailsById");

        while (mySql.sqlReader.Read())
        {
          CustomerID = mySql.sqlReader["CustomerID"].ToString();
          CustomerName = mySql.sqlReader["LastName"].ToString() + ", " + mySql.sqlReader["FirstName"].ToString();

          lblAccNumber.Text = CustomerID + " - " + CustomerName;
          lblAccountNumberValue.Text = CustomerID;
          lblFirstNameValue.Text = mySql.sqlReader["FirstName"].ToString();
          lblLastNameValue.Text = mySql.sqlReader["LastName"].ToString();
          txtPhoneNumber.Text = mySql.sqlReader["Phone1"].ToString();
          txtEmail.Text = mySql.sqlReader["Email"].ToString();
          txtNotes.Text = mySql.sqlReader["Notes"].ToString();
          txtAR.Text = HelperMethods.ConvertToMoneyString(customerDetails.AR);

          // Flags are read as text and compared with '1'; any other value, NULL included, unchecks
          // the box.
          if (mySql.sqlReader["BagBoard"].ToString() == "1") chkBag.Checked = true;
          else chkBag.Checked = false;
          if (Convert.ToString(mySql.sqlReader["SubEmails"]) == "1") chkSubEmails.Checked = true;
          else chkSubEmails.Checked = false;
          if (Convert.ToString(mySql.sqlReader["BulkEmails"]) == "1") chkBulkEmails.Checked = true;
          else chkBulkEmails.Checked = false;
          // A ContactMethod of 'Email' or 'Phone' selects that button, and anything else falls
          // back to Email. btnSave_Click writes back 'Email' or 'Phone', so a saved value
          // round-trips unchanged.
          if (mySql.sqlReader["ContactMethod"].ToString() == "Email") rdbContactMethodEmail.Checked = true;
          else
          {
            if (mySql.sqlReader["ContactMethod"].ToString() == "Phone") rdbContactMethodPhone.Checked = true;
            else rdbContactMethodEmail.Checked = true;
          }

          // An EmailType of 'Html' or 'Plain Text' selects the matching button. Any other value
          // falls back to the Html button, which is captioned 'Email' on screen.
          if (mySql.sqlReader["EmailType"].ToString() == "Html") rdbEmailTypeHtml.Checked = true;
          else
          {
            if (mySql.sqlReader["EmailType"].ToString() == "Plain Text") rdbEmailTypePlanText.Checked = true;
            else rdbEmailTypeHtml.Checked = true;
          }

          // Unlike the other check boxes, the Std Var, Card Var and Post Sub Issue flags are also
          // stored in the shared CustomerInfo, so they stay available after this method returns.
          if (Convert.ToString(mySql.sqlReader["StdVarAll"]) == "1")
          {
            chkStdVarAll.Checked = true;
            CustomerInfo.SetIsStdVar(true);
          }
          else
          {
            chkStdVarAll.Checked = false;
            CustomerInfo.SetIsStdVar(false);
          }
          if (Convert.ToString(mySql.sqlReader["CardVarAll"]) == "1")
          {
            chkCardVarAll.Checked = true;
            CustomerInfo.SetIsCardVar(true);
          }
          else
          {
            chkCardVarAll.Checked = false;
            CustomerInfo.SetIsCardVar(false);
          }
          if (Convert.ToString(mySql.sqlReader["Suspended"]) == "1") chkSuspended.Checked = true;
          else chkSuspended.Checked = false;
          if (Convert.ToString(mySql.sqlReader["PostSubIssues"]) == "1")
          {
            chkSubPostIssue.Checked = true;
            CustomerInfo.SetPostSubIssues(true);
          }
          else
          {
            chkSubPostIssue.Checked = false;
            CustomerInfo.SetPostSubIssues(false);
          }
          if (Convert.ToString(mySql.sqlReader["SubscriptionAddOns"]) == "1") chkSubscriptionAddOns.Checked = true;
          else chkSubscriptionAddOns.Checked = false;

          // The StoreID from this row replaces the shared store id. Every later query on this form
          // passes that id as the customer's store.
          CustomerInfo.SetStoreID(Convert.ToInt32(mySql.sqlReader["StoreID"]));
          CustomerInfo.SetCustomerTypeID(Convert.ToInt32(mySql.sqlReader["CustomerTypeID"]));
          CustomerInfo.SetCustomerEmail(mySql.sqlReader["Email"].ToString());
          CustomerInfo.SetSalutation(mySql.sqlReader["Salutation"].ToString());
          CustomerInfo.SetCompany(mySql.sqlReader["Company"].ToString());
          CustomerInfo.SetAddress(mySql.sqlReader["Address"].ToString());
          CustomerInfo.SetCity(mySql.sqlReader["City"].ToString());
          CustomerInfo.SetProvState(mySql.sqlReader["ProvState"].ToString());
          CustomerInfo.SetPostalZip(mySql.sqlReader["PostalZip"].ToString());
          CustomerInfo.SetCountry(mySql.sqlReader["Country"].ToString());
          CustomerInfo.SetShippingAddress(mySql.sqlReader["ShippingAddress"].ToString());
          CustomerInfo.SetShippingCity(mySql.sqlReader["ShippingCity"].ToString());
          CustomerInfo.SetShippingProvState(mySql.sqlReader["ShippingProvState"].ToString());
          CustomerInfo.SetShippingPostalZip(mySql.sqlReader["ShippingPostalZip"].ToString());
          CustomerInfo.SetShippingCountry(mySql.sqlReader["ShippingCountry"].ToString());
        }
        mySql.Close();
      }
      finally
      {
        if (mySql != null)
          mySql.Dispose();
      }
    }

    /// <summary>
    /// Rebuilds the subscription-postings grid from db_GetOrdersByTransactionType for the last
    /// twenty years up to now. It keeps only rows whose ItemStatus is 'subscription' in any letter
    /// case and whose Qty is above zero. The hidden first cell takes the row GUID that voiding
    /// uses; the Void box starts unchecked and Adjust order starts at 0.
    /// </summary>
    public void loadSubscriptionsPostings()
    {
      string query = "";
      dataGridViewSubPostrings.Rows.Clear();

      frmRunning.show("Loading", "Loading subscription postings...");

      using (var mySql = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 9999))
      {
        mySql.AddParam(CustomerInfo.CustomerAcctNo, "@CustomerID", SqlDbType.Int);
        mySql.AddParam(CustomerInfo.StoreID, "@storeid", SqlDbType.Int);
        mySql.AddParam(DateTime.UtcNow.AddYears(-20), "@StartDate", SqlDbType.DateTime);
        mySql.AddParam(DateTime.Now, "@EndDate", SqlDbType.DateTime);
        mySql.AddParam(Convert.ToInt32(CustomerInfo.TransactionType.Special_Order), "@StatusType", SqlDbType.Int);
        mySql.AddParam(query, "@Query", SqlDbType.NVarChar);
        mySql.AddParam(HelperMethods.GetTimeZone(), "@TimeZone", SqlDbType.Decimal);

        mySql.RunProc("db_GetOrdersByTransactionType");

        while (mySql.sqlReader.Read())
        {
          if (!string.IsNullOrWhiteSpace(mySql.sqlReader["ItemStatus"].ToString()) && mySql.sqlReader["ItemStatus"].ToString().ToLower() == "subscription")
          {
            if (Convert.ToInt32(mySql.sqlReader["Qty"]) > 0)
            {
              dataGridViewSubPostrings.Rows.Add(mySql.sqlReader["Rowguid"].ToString()
                , false
                , mySql.sqlReader["TransactionNumber"].ToString()
                , 0
                , Convert.ToInt32(mySql.sqlReader["Qty"]).ToString()
                , mySql.sqlReader["Productnumber"].ToString()
                , mySql.sqlReader["Description"].ToString()
              );
            }
          }
        }
        dataGridViewSubPostrings.AutoGenerateColumns = false;
        dataGridViewSubPostrings.AllowUserToAddRows = false;
        mySql.Close();
      }
      frmRunning.close();
    }

    public void loadSpecialOrderPostings()
    {
      String query = "";

      dataGridViewSpecialOrdPosting.Rows.Clear();

      if (chkSpclOrdPostOnOrder.Checked)
        query += " and (o1.InventoryOrderName is not null and t.Finalized=0) ";

      if (chkSpclOrdPostInBox.Checked)
        query += " and (o2.InventoryOrderName is not null and t.Finalized=0) ";

      if (chkSpclOrdPostSold.Checked) query += " and (t.Finalized=1 AND t.RefRowguid!=t.Rowguid) ";

      using (var mySql = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 9999))
      {
        mySql.AddParam(CustomerInfo.CustomerAcctNo, "@CustomerID", SqlDbType.Int);
        mySql.AddParam(CustomerInfo.StoreID, "@storeid", SqlDbType.Int);
        mySql.AddParam(DateTime.UtcNow.AddYears(-20), "@StartDate", SqlDbType.DateTime);
        mySql.AddParam(DateTime.Now, "@EndDate", SqlDbType.DateTime);
        mySql.AddParam(Convert.ToInt32(CustomerInfo.TransactionType.Special_Order), "@StatusType", SqlDbType.Int);
        mySql.AddParam(query, "@Query", SqlDbType.NVarChar);
        mySql.AddParam(HelperMethods.GetTimeZone(), "@TimeZone", SqlDbType.Decimal);

        mySql.RunProc("db_GetOrdersByTransactionType");

        while (mySql.sqlReader.Read())
        {
          // This comparison is case-sensitive, unlike the subscription filter, so a status written
          // 'onspecialorder' is skipped.
          if (!string.IsNullOrWhiteSpace(mySql.sqlReader["ItemStatus"].ToString()) && mySql.sqlReader["ItemStatus"].ToString() == "OnSpecialOrder")
          {
            if (Convert.ToInt32(mySql.sqlReader["Qty"]) > 0)
            {
              dataGridViewSpecialOrdPosting.Rows.Add(mySql.sqlReader["Rowguid"].ToString()
                                        , false
                                        , mySql.sqlReader["TransactionNumber"].ToString()
                                        , 0
                                        , Convert.ToInt32(mySql.sqlReader["Qty"]).ToString()
                                        , mySql.sqlReader["Productnumber"].ToString()
                                        , mySql.sqlReader["Description"].ToString()
                                        );
            }
          }
        }
        dataGridViewSpecialOrdPosting.AutoGenerateColumns = false;
        dataGridViewSpecialOrdPosting.AllowUserToAddRows = false;
        mySql.Close();
      }
    }

    /// <summary>
    /// Toggling any of the three posting filters reloads the subscription-postings grid.
    /// </summary>
    private void chkSubPostOnOrder_CheckedChanged(object sender, EventArgs e)
    {
      loadSubscriptionsPostings();
    }

    private void chkSubPostInBox_CheckedChanged(object sender, EventArgs e)
    {
      loadSubscriptionsPostings();
    }
    private void chkSubPostSold_CheckedChanged(object sender, EventArgs e)
    {
      loadSubscriptionsPostings();
    }
    /// <summary>
    /// Acts only when All itself has focus, meaning the user clicked it, not when code changed it.
    /// Setting the three boxes raises their own handlers, and each reloads the grid if its value
    /// changed. The final call here reloads once more.
    /// </summary>
    private void chkSubPostAll_CheckedChanged(object sender, EventArgs e)
    {
      if (!chkSubPostAll.Focused) return;

      if (chkSubPostAll.Checked)
      {
        chkSubPostOnOrder.Checked = true;
        chkSubPostInBox.Checked = true;
        chkSubPostSold.Checked = true;
      }
      else
      {
        chkSubPostOnOrder.Checked = false;
        chkSubPostInBox.Checked = false;
        chkSubPostSold.Checked = false;
      }
      loadSubscriptionsPostings();
    }


    /// <summary>
    /// Writes everything staged on the form over one SQLCtrl, in this order: the customer's
    /// preference flags, the queued subscription deletions, quantity zero for voided subscription
    /// and special-order postings, then two attribute updates per remaining subscription row. No
    /// transaction is opened here. An exception therefore stops the remaining steps, and the calls
    /// already made are not undone by this code; the catch logs the error and shows it. On success
    /// all three grids are reloaded from the database.
    /// </summary>
    public void btnSave_Click(object sender, EventArgs e)
    {
      Utils.showLoader();
      SQLCtrl mySql = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 9999);
      try
      {
        using (mySql)
        {
          SqlParameter CusIdParam = mySql.AddParam(CustomerInfo.CustomerAcctNo, "@CustomerID", System.Data.SqlDbType.Int);

          mySql.AddParam(CustomerInfo.StoreID, "@StoreID", System.Data.SqlDbType.Int);
          mySql.AddParam(chkBag.Checked, "@IsBagBoard", System.Data.SqlDbType.Bit);
          mySql.AddParam(chkSubEmails.Checked, "@IsSubEmails", System.Data.SqlDbType.Bit);
          mySql.AddParam(chkBulkEmails.Checked, "@IsBulkEmails", System.Data.SqlDbType.Bit);

          // Phone is the default, so 'Email' is written only when the Email button is checked. The
          // same pattern makes 'Plain Text' the default email type unless Html is checked.
          string ContactMethod = "Phone";
          if (rdbContactMethodEmail.Checked) ContactMethod = "Email";

          mySql.AddParam(ContactMethod, "@ContactMethod", System.Data.SqlDbType.NVarChar);

          string EmailType = "Plain Text";
          if (rdbEmailTypeHtml.Checked) EmailType = "Html";

          mySql.AddParam(EmailType, "@EmailType", System.Data.SqlDbType.NVarChar);
          mySql.AddParam(chkStdVarAll.Checked, "@IsStdVarAll", System.Data.SqlDbType.Bit);
          mySql.AddParam(chkCardVarAll.Checked, "@IsCardVarAll", System.Data.SqlDbType.Bit);
          mySql.AddParam(chkSuspended.Checked, "@IsSuspended", System.Data.SqlDbType.Bit);
          mySql.AddParam(chkSubPostIssue.Checked, "@IsPostSubIssues", System.Data.SqlDbType.Bit);
          mySql.AddParam(chkSubscriptionAddOns.Checked, "@IsSubscriptionAddOns", System.Data.SqlDbType.Bit);

          mySql.RunProc("db_UpdateCustomerAttributeValues");


          // CustomerDelSubsIDs holds 'id~seriescode' entries joined by ', '. For 'g1~ABC, g2~XYZ',
          // splitting on ',' gives two entries. The part before '~' becomes the row GUID and the
          // part after it the series code. Each deletion is also passed to Utils.UpdateSubscriptionStatus with the
          // customer's email.
          if (!string.IsNullOrWhiteSpace(CustomerInfo.CustomerDelSubsIDs))
          {
            for (Int32 k = 0; k < CustomerInfo.CustomerDelSubsIDs.Split(',').Length; k++)
            {
              mySql.Parameters.Clear();
              mySql.AddParam(new Guid(CustomerInfo.CustomerDelSubsIDs.Split(',')[k].Split('~')[0]), "@rowGUID", System.Data.SqlDbType.UniqueIdentifier);
              mySql.AddParam(CustomerInfo.CustomerDelSubsIDs.Split(',')[k].Split('~')[1], "@SeriesCode", System.Data.SqlDbType.NVarChar);
              mySql.AddParam(CustomerInfo.CustomerAcctNo, "@CustomerID", System.Data.SqlDbType.Int);
              mySql.RunProc("db_deleteSubscription");

              RestHelperEntity.WooCommerceSubscriptionResponse subResponse = Utils.UpdateSubscriptionStatus(CustomerInfo.CustomerDelSubsIDs.Split(',')[k].Split('~')[1], CustomerInfo.CustomerEmail, Convert.ToInt32(RestHelperEntity.SubscriptionStatus.Subscription), Convert.ToInt32(RestHelperEntity.SubscriptionSource.WooPos));
            }
          }

          // A voided subscription posting is handled by calling db_UpdateSubscriptionQty with
          // quantity 0 for each GUID. The GUIDs are the comma-separated list built by
          // btnVoidSubs_Click.
          if (!string.IsNullOrWhiteSpace(CustomerDelSubPosIDs))
          {
            for (int i = 0; i < CustomerDelSubPosIDs.Split(',').Length; i++)
            {
              mySql.Parameters.Clear();
              mySql.AddParam(new Guid(CustomerDelSubPosIDs.Split(',')[i]), "@rowGuid", System.Data.SqlDbType.UniqueIdentifier);
              mySql.AddParam(0, "@Qty", System.Data.SqlDbType.Int);
              mySql.RunProc("db_UpdateSubscriptionQty");
            }
          }

          // Special-order voids use the same quantity-zero procedure, keyed by the row GUIDs
          // collected in btnVoidSOs_Click.
          if (!string.IsNullOrWhiteSpace(CustomerDelSOsIDs))
          {
            for (int i = 0; i < CustomerDelSOsIDs.Split(',').Length; i++)
            {
              mySql.Parameters.Clear();
              mySql.AddParam(new Guid(CustomerDelSOsIDs.Split(',')[i]), "@rowGuid", System.Data.SqlDbType.UniqueIdentifier);
              mySql.AddParam(0, "@Qty", System.Data.SqlDbType.Int);
              mySql.RunProc("db_UpdateSubscriptionQty");
            }
          }


          // Rows removed by Delete Series are already gone from the grid, so only kept
          // subscriptions are updated. The Start Issue and End Issue cells must hold whole
          // numbers; other text makes Convert.ToInt32 throw and ends the save in the catch.
          Int32 totalSubscription = dataGridViewSubscriptions.Rows.Count;

          for (Int32 i = 0; i < totalSubscription; i++)
          {
            mySql.Parameters.Clear();
            mySql.AddParam(Convert.ToString(dataGridViewSubscriptions.Rows[i].Cells["SubColumnSeriesCode"].Value), "@SeriesCode", System.Data.SqlDbType.NVarChar);
            mySql.AddParam(Convert.ToInt32(CustomerInfo.TransactionType.Subscription), "@StatusTypeId", System.Data.SqlDbType.Int);
            mySql.AddParam(Convert.ToInt32(CustomerInfo.CustomerAcctNo), "@CustomerID", System.Data.SqlDbType.Int);
            mySql.AddParam(Convert.ToBoolean(dataGridViewSubscriptions.Rows[i].Cells["SubColumnMainCvr"].Value), "@IsMainCvr", System.Data.SqlDbType.Bit);
            mySql.AddParam(Convert.ToBoolean(dataGridViewSubscriptions.Rows[i].Cells["SubColumnStdVar"].Value), "@IsStdVar", System.Data.SqlDbType.Bit);
            mySql.AddParam(Convert.ToBoolean(dataGridViewSubscriptions.Rows[i].Cells["SubColumnCardVar"].Value), "@IsCardVar", System.Data.SqlDbType.Bit);
            mySql.AddParam(Convert.ToBoolean(0), "@IsEditVar", System.Data.SqlDbType.Bit);
            mySql.AddParam(Convert.ToInt32(dataGridViewSubscriptions.Rows[i].Cells["SubColumnStartIssue"].Value), "@StartIssue", System.Data.SqlDbType.Int);
            mySql.AddParam(Convert.ToInt32(dataGridViewSubscriptions.Rows[i].Cells["SubColumnEndIssue"].Value), "@EndIssue", System.Data.SqlDbType.Int);
            mySql.AddParam(Convert.ToBoolean(dataGridViewSubscriptions.Rows[i].Cells["SubColumnPostSubIssues"].Value), "@PostSubIssue", System.Data.SqlDbType.Bit);
            // The first update is keyed by series code, status type and customer. The second,
            // below, is keyed by the row GUID from the hidden Id column and sends the same values.
            // IsEditVar is always sent as false.
            mySql.RunProc("[db_UpdateSubscriptionAttributes]");

            mySql.Parameters.Clear();
            mySql.AddParam(new Guid(dataGridViewSubscriptions.Rows[i].Cells["SubscriptionId"].Value.ToString()), "@rowGuid", System.Data.SqlDbType.UniqueIdentifier);
            mySql.AddParam(Convert.ToBoolean(dataGridViewSubscriptions.Rows[i].Cells["SubColumnMainCvr"].Value), "@IsMainCvr", System.Data.SqlDbType.Bit);
            mySql.AddParam(Convert.ToBoolean(dataGridViewSubscriptions.Rows[i].Cells["SubColumnStdVar"].Value), "@IsStdVar", System.Data.SqlDbType.Bit);
            mySql.AddParam(Convert.ToBoolean(dataGridViewSubscriptions.Rows[i].Cells["SubColumnCardVar"].Value), "@IsCardVar", System.Data.SqlDbType.Bit);
            mySql.AddParam(Convert.ToBoolean(0), "@IsEditVar", System.Data.SqlDbType.Bit);
            mySql.AddParam(Convert.ToInt32(dataGridViewSubscriptions.Rows[i].Cells["SubColumnStartIssue"].Value), "@StartIssue", System.Data.SqlDbType.Int);
            mySql.AddParam(Convert.ToInt32(dataGridViewSubscriptions.Rows[i].Cells["SubColumnEndIssue"].Value), "@EndIssue", System.Data.SqlDbType.Int);
            mySql.AddParam(Convert.ToBoolean(dataGridViewSubscriptions.Rows[i].Cells["SubColumnPostSubIssues"].Value), "@PostSubIssue", System.Data.SqlDbType.Bit);

            mySql.RunProc("[db_UpdateSubsAttributes]");

          }

          mySql.Close();
        }

        loadGridSubscription();
        loadSubscriptionsPostings();
        loadSpecialOrderPostings();
        Utils.hideLoader();
        CustomMessageBox.Show("Records updated successfully.", "Success", MessageBoxButtons.OK, MessageBoxIcon.None);
      }
      catch (Exception ex)
      {
        Utils.hideLoader();
        mySql.Close();
        HelperMethods.addActionLog("frmCustomerDashboard btnSave_Click error " + ex.Message);
        CustomMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Editing controls are reused between cells, so the digit filter is first detached and then
    /// reattached only for column index 4, 5 or 6. Index 4 is Qty Sub. Columns 5 and 6 are
    /// check-box columns, which the 'as TextBox' test skips, so in practice only the quantity cell
    /// is filtered.
    /// </summary>
    public void dataGridViewSubscriptions_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
      e.Control.KeyPress -= new KeyPressEventHandler(Qty_KeyPress);
      if (dataGridViewSubscriptions.CurrentCell.ColumnIndex == 4 || dataGridViewSubscriptions.CurrentCell.ColumnIndex == 5 || dataGridViewSubscriptions.CurrentCell.ColumnIndex == 6)

      {
        TextBox tb = e.Control as TextBox;
        if (tb != null)
        {
          tb.KeyPress += new KeyPressEventHandler(Qty_KeyPress);
        }
      }
    }
    /// <summary>
    /// Lets control keys such as Backspace through and swallows every other non-digit. '-' and '.'
    /// cannot be typed, so the quantity stays a non-negative whole number.
    /// </summary>
    public void Qty_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (char.IsControl(e.KeyChar)
         || (char.IsDigit(e.KeyChar)))
      { }
      else
      { e.Handled = true; }
    }
    /// <summary>
    /// Opens the batch-entry form, passing this dashboard to its constructor, once a customer has
    /// been chosen; otherwise it shows the same prompt as Add Series.
    /// </summary>
    public void btnBatchSubEntry_Click(object sender, EventArgs e)
    {
      Utils.showLoader();

      //don't show if no subscriber
      if (String.IsNullOrWhiteSpace(CustomerInfo.CustomerAcctNo))
      {
        CustomMessageBox.Show("Please choose a customer from drop-down first.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      else
      {

        using (var bse = new frmBatchSubEntry(this))
        {
          Utils.hideLoader();
          bse.ShowDialog();
        }
      }
      Utils.hideLoader();
    }

    /// <summary>
    /// Only clicks in the Edit Var image column open the variant popup. The popup is preloaded with
    /// the row's id, series code, description and three cover flags, plus the shared account and
    /// store. The flag cells are read through ToString and Convert.ToBoolean, which accepts the
    /// 'True' or 'False' text of a boolean cell value.
    /// </summary>
    void dataGridViewSubscriptions_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
      if (e.ColumnIndex == dataGridViewSubscriptions.Columns["SubColumnEditVar"].Index)
      {
        using (var vp = new frmVariantMaintancePopup())
        {
          HelperMethods.re_locate(vp, 5, 94);
          vp.loadSelectedData(dataGridViewSubscriptions.Rows[e.RowIndex].Cells["SubscriptionId"].Value.ToString(),
            Convert.ToInt32(CustomerInfo.CustomerAcctNo), CustomerInfo.StoreID, dataGridViewSubscriptions.Rows[e.RowIndex].Cells["SubColumnSeriesCode"].Value.ToString(), dataGridViewSubscriptions.Rows[e.RowIndex].Cells["SubColumnDescription"].Value.ToString(),
            Convert.ToBoolean(dataGridViewSubscriptions.Rows[e.RowIndex].Cells["SubColumnMainCvr"].Value.ToString()),
            Convert.ToBoolean(dataGridViewSubscriptions.Rows[e.RowIndex].Cells["SubColumnStdVar"].Value.ToString()),
            Convert.ToBoolean(dataGridViewSubscriptions.Rows[e.RowIndex].Cells["SubColumnCardVar"].Value.ToString()), "Customer Dashboard");
          vp.ShowDialog();
        }
      }
    }

    private void btnVarientManagement_Click(object sender, EventArgs e)
    {
      Utils.showLoader();
      using (var vp = new frmVariantManagement())
      {
        Utils.hideLoader();
        HelperMethods.re_locate(vp, 5, 94);
        vp.ShowDialog();
      }
      Utils.hideLoader();
    }
    /// <summary>
    /// Fills the drop-down from db_GetAllCustomers and skips customers without an email. Each item
    /// shows 'Last, First', with a blank part left out. When both names are blank the text would be
    /// empty or a bare comma, so the email is shown instead; a last name alone gives 'Last, ',
    /// which is kept. Selecting index 0 raises SelectedIndexChanged and loads that customer.
    /// </summary>
    private void loadCustomerList()
    {
      List<RestHelperEntity.CommonComboBoxClass> customerDetails = new List<RestHelperEntity.CommonComboBoxClass>();

      cbCustomerList.Items.Clear();

      using (SQLCtrl mySql = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 9999))
      {
        mySql.RunProc("db_GetAllCustomers");
        while (mySql.sqlReader.Read())
        {
          if (!string.IsNullOrWhiteSpace(mySql.sqlReader["Email"].ToString()))
          {
            string FullName = string.Empty;

            FullName = (string.IsNullOrEmpty(mySql.sqlReader["LastName"].ToString()) ? string.Empty : mySql.sqlReader["LastName"].ToString() + ", ") + (string.IsNullOrEmpty(mySql.sqlReader["FirstName"].ToString()) ? string.Empty : mySql.sqlReader["FirstName"].ToString());
            if (string.IsNullOrEmpty(FullName) || FullName.Trim() == ",")
            {
              FullName = mySql.sqlReader["Email"].ToString();
            }
            cbCustomerList.Items.Add(new TaggedText(FullName, HelperMethods.ConvertToInt(mySql.sqlReader["CustomerID"]), mySql.sqlReader["Email"].ToString()));
          }
        }

        mySql.Close();
      }
      try
      {
        if (cbCustomerList != null && cbCustomerList.Items.Count > 0)
        {
          cbCustomerList.SelectedIndex = 0;
        }
      }
      catch (Exception ex)
      {
        HelperMethods.addActionLog("frmCustomerDashboard loadCustomerList error " + ex.Message);
      }
    }

    /// <summary>
    /// Every selection change, whether made by the user or by code, reloads the whole customer view
    /// through loadCustomerData.
    /// </summary>
    private void cbCustomerList_SelectedIndexChanged(object sender, EventArgs e)
    {
      loadCustomerData();
    }

    /// <summary>
    /// Works like Add Series but opens the special-order popup, with CallFrom set to
    /// 'SpecialOrders' in the shared CustomerInfo beforehand.
    /// </summary>
    private void btnSpecialOrders_Click(object sender, EventArgs e)
    {
      //don't show if no special order
      if (String.IsNullOrWhiteSpace(CustomerInfo.CustomerAcctNo))
      {
        CustomMessageBox.Show("Please choose a customer from drop-down first.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      else
      {
        Utils.showLoader();

        CustomerInfo.SetCallFrom("SpecialOrders");
        using (var pop = new frmPopupAddSpecialOrders())
        {
          Utils.hideLoader();
          pop.Size = new System.Drawing.Size(250, 200);
          HelperMethods.re_locate(pop, 5, 94);
          pop.ShowDialog();
        }
        Utils.hideLoader();
      }
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// Walks the rows from last to first so RemoveAt never shifts a row not yet visited. With rows
    /// 0 to 3 and rows 1 and 3 checked, removing 3 and then 1 leaves rows 0 and 2. Each removed row
    /// appends 'id~seriescode' to CustomerDelSubsIDs, separated by ', '. The database is not
    /// touched until Save.
    /// </summary>
    private void btnDeleteSeries_Click(object sender, EventArgs e)
    {
      Utils.showLoader();

      for (int i = dataGridViewSubscriptions.Rows.Count, j = i - 1; j >= 0; j--)
      {
        if (Convert.ToBoolean(dataGridViewSubscriptions.Rows[j].Cells["SubColumnDelete"].Value))
        {
          if (String.IsNullOrWhiteSpace(CustomerInfo.CustomerDelSubsIDs))
            CustomerInfo.SetCustomerDelSubsIDs(Convert.ToString(dataGridViewSubscriptions.Rows[j].Cells["SubscriptionId"].Value) + "~" + Convert.ToString(dataGridViewSubscriptions.Rows[j].Cells["SubColumnSeriesCode"].Value));
          else
            CustomerInfo.SetCustomerDelSubsIDs(CustomerInfo.CustomerDelSubsIDs + ", " + Convert.ToString(dataGridViewSubscriptions.Rows[j].Cells["SubscriptionId"].Value) + "~" + Convert.ToString(dataGridViewSubscriptions.Rows[j].Cells["SubColumnSeriesCode"].Value));
          dataGridViewSubscriptions.Rows.RemoveAt(j);
        }
      }
      Utils.hideLoader();
    }


    /// <summary>
    /// Stages the same entries as Delete Series but for every row, whatever its Delete box says,
    /// and leaves the grid empty.
    /// </summary>
    private void btnDeleteAllSeries_Click(object sender, EventArgs e)
    {
      Utils.showLoader();

      for (int i = dataGridViewSubscriptions.Rows.Count, j = i - 1; j >= 0; j--)
      {
        {
          if (String.IsNullOrWhiteSpace(CustomerInfo.CustomerDelSubsIDs))
            CustomerInfo.SetCustomerDelSubsIDs(Convert.ToString(dataGridViewSubscriptions.Rows[j].Cells["SubscriptionId"].Value) + "~" + Convert.ToString(dataGridViewSubscriptions.Rows[j].Cells["SubColumnSeriesCode"].Value));
          else
            CustomerInfo.SetCustomerDelSubsIDs(CustomerInfo.CustomerDelSubsIDs + ", " + Convert.ToString(dataGridViewSubscriptions.Rows[j].Cells["SubscriptionId"].Value) + "~" + Convert.ToString(dataGridViewSubscriptions.Rows[j].Cells["SubColumnSeriesCode"].Value));
          dataGridViewSubscriptions.Rows.RemoveAt(j);
        }
      }
      Utils.hideLoader();
    }

    /// <summary>
    /// Stretches the grid to twice the row template height per row so more rows are drawn, captures
    /// it into bmp and restores the height before showing the preview. With 10 rows of 22 pixels
    /// the capture is 440 pixels tall.
    /// </summary>
    private void btnPrintSubList_Click(object sender, EventArgs e)
    {
      if (dataGridViewSubscriptions.RowCount == 0)
        return;
      Int32 tempHeight = dataGridViewSubscriptions.Height;
      dataGridViewSubscriptions.Height = dataGridViewSubscriptions.RowCount * dataGridViewSubscriptions.RowTemplate.Height * 2;
      if (bmp != null)
        bmp.Dispose();
      bmp = new Bitmap(dataGridViewSubscriptions.Width, dataGridViewSubscriptions.Height);
      dataGridViewSubscriptions.DrawToBitmap(bmp, new Rectangle(0, 0, dataGridViewSubscriptions.Width, dataGridViewSubscriptions.Height));
      dataGridViewSubscriptions.Height = tempHeight;
      CustomerDashboardPrintPreviewDialog.PrintPreviewControl.Zoom = 1;
      CustomerDashboardPrintPreviewDialog.ShowDialog();
    }

    /// <summary>
    /// Draws the stored snapshot at the page's top-left corner. HasMorePages is never set, so the
    /// preview shows one page and anything beyond it is cut off.
    /// </summary>
    private void CustomerDashboardPrintDocument_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
    {
      e.Graphics.DrawImage(bmp, 0, 0);
    }

    /// <summary>
    /// Asks whether to send the list directly, through the email app, or not at all; the box also
    /// offers a 'Don't ask me again' choice. In a remote desktop session, or when the store name
    /// starts with 'Sample Outlet', the box is skipped and Direct is assumed.
    /// </summary>
    private void btnEmailSubList_Click(object sender, EventArgs e)
    {
      string emailAddress = "";
      string[] CarbonCopyto = null;

      MessageBoxEx respEmail = MessageBoxExManager.CreateMessageBox("BulkSendCrystalEmail");
      respEmail.Caption = "Send email directly?";
      respEmail.Text = "Would you like to send email?";

      MessageBoxExButton btn1 = new MessageBoxExButton();
      btn1.Text = "Direct";
      btn1.Value = "Yes";
      btn1.HelpText = "Send email directly without editing";

      MessageBoxExButton btn2 = new MessageBoxExButton();
      btn2.Text = "App";
      btn2.Value = "No";
      btn2.HelpText = "Preview and edit email using email app before sending";

      MessageBoxExButton btn3 = new MessageBoxExButton();
      btn3.Text = "Cancel";
      btn3.Value = "Cancel";
      btn3.HelpText = "Don't send email";

      respEmail.AddButton(btn1);
      respEmail.AddButton(btn2);
      respEmail.AddButton(btn3);
      respEmail.Icon = CustomControls.MessageBoxExIcon.Informational;
      respEmail.SaveResponseText = "Don't ask me again";
      respEmail.AllowSaveResponse = true;
      string response = "Yes";
      if (!Defaults.isRemoteDesktop && !Stores.StoreName.StartsWith("Sample Outlet"))
        response = respEmail.Show();

      string errors = "";
      // Direct path: asks for an address and accepts it only if it contains '@', has no space and
      // has no apostrophe. It then sends with the form title and store name as subject and an
      // empty body, passing the dialog's CC text as well.
      if (response == "Yes")
      {
        using (PosFront.frmEmailAddress em = new PosFront.frmEmailAddress())
        {
          em.txtEmail.Text = emailAddress;
          HelperMethods.re_locate(em, 550, 195);
          if (em.ShowDialog(Defaults.MainForm) == DialogResult.Cancel)
          {
            return;
          }

          emailAddress = em.txtEmail.Text;

          //only accept valid email address
          if (!(emailAddress.Contains("@") && !emailAddress.Contains(" ")) || emailAddress.Contains("'"))
          {
            CustomMessageBox.Show("Invalid email address " + emailAddress, Defaults.ProductShortName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            return;
          }

          if (emailAddress.Trim().Length > 0)
          {
            Boolean success = HelperMethods.SendStoreEmailDirectly(emailAddress, this.Text + " --- " + Stores.StoreName, "", CarbonCopyto, true, ref errors, em.txtCC.Text);
          }
        }
        return;
      }

      // Cancel, or any other answer, ends here. Only 'No' reaches the manual path, which opens the
      // email app with an empty address and logs the outcome either way.
      if (response != "No")
      {
        return;
      }

      if (HelperMethods.SendEmailManually(emailAddress, this.Text, "", CarbonCopyto, ""))
      {
        HelperMethods.addErrorLog("Succeed SendEmailManually: " + this.Text + "-- - " + Stores.StoreName);
      }
      else
      {
        HelperMethods.addErrorLog("Error SendEmailManually: " + this.Text + "-- - " + Stores.StoreName);
      }

    }

    /// <summary>
    /// Only ticks every Void box in the subscription postings; no row leaves the grid until Void
    /// Subs is pressed.
    /// </summary>
    private void btnSelectAllSubs_Click(object sender, EventArgs e)
    {
      Utils.showLoader();

      for (int i = 0; i < dataGridViewSubPostrings.Rows.Count; i++)
      {
        dataGridViewSubPostrings.Rows[i].Cells["ColumnSubPostVoid"].Value = true;
      }
      Utils.hideLoader();
    }

    private void btnDeselectAllSubs_Click(object sender, EventArgs e)
    {
      Utils.showLoader();

      for (int i = 0; i < dataGridViewSubPostrings.Rows.Count; i++)
      {
        dataGridViewSubPostrings.Rows[i].Cells["ColumnSubPostVoid"].Value = false;
      }
      Utils.hideLoader();
    }

    /// <summary>
    /// Ticks every Void box in the special-order postings; Void SOs then stages the checked rows.
    /// </summary>
    private void btnSelectAllSOs_Click(object sender, EventArgs e)
    {
      Utils.showLoader();

      for (int i = 0; i < dataGridViewSpecialOrdPosting.Rows.Count; i++)
      {
        dataGridViewSpecialOrdPosting.Rows[i].Cells["ColumnSplOrdPostVoid"].Value = true;
      }
      Utils.hideLoader();
    }
    private void btnDeselectAllSOs_Click(object sender, EventArgs e)
    {
      Utils.showLoader();

      for (int i = 0; i < dataGridViewSpecialOrdPosting.Rows.Count; i++)
      {
        dataGridViewSpecialOrdPosting.Rows[i].Cells["ColumnSplOrdPostVoid"].Value = false;
      }
      Utils.hideLoader();
    }

    /// <summary>
    /// Removes checked subscription postings from the bottom up. The void flag is read by position,
    /// since cell 1 is the Void column. Each row's GUID is appended to CustomerDelSubPosIDs with ',
    /// ' between entries, and Save later sets those postings' quantity to 0.
    /// </summary>
    private void btnVoidSubs_Click(object sender, EventArgs e)
    {
      Utils.showLoader();

      for (int i = dataGridViewSubPostrings.Rows.Count, j = i - 1; j >= 0; j--)
      {
        if (Convert.ToBoolean(dataGridViewSubPostrings.Rows[j].Cells[1].Value))
        {
          if (String.IsNullOrWhiteSpace(CustomerDelSubPosIDs))
            CustomerDelSubPosIDs = Convert.ToString(dataGridViewSubPostrings.Rows[j].Cells["ColumnSubPostId"].Value);
          else
            CustomerDelSubPosIDs = CustomerDelSubPosIDs + ", " + Convert.ToString(dataGridViewSubPostrings.Rows[j].Cells["ColumnSubPostId"].Value);
          dataGridViewSubPostrings.Rows.RemoveAt(j);
        }
      }
      Utils.hideLoader();
    }

    /// <summary>
    /// Same bottom-up removal for special-order postings, reading the Void column by name and
    /// collecting GUIDs in CustomerDelSOsIDs for Save.
    /// </summary>
    private void btnVoidSOs_Click(object sender, EventArgs e)
    {
      Utils.showLoader();

      for (int i = dataGridViewSpecialOrdPosting.Rows.Count, j = i - 1; j >= 0; j--)
      {
        if (Convert.ToBoolean(dataGridViewSpecialOrdPosting.Rows[j].Cells["ColumnSplOrdPostVoid"].Value))
        {
          if (String.IsNullOrWhiteSpace(CustomerDelSOsIDs))
            CustomerDelSOsIDs = Convert.ToString(dataGridViewSpecialOrdPosting.Rows[j].Cells["ColumnSplOrdPostId"].Value);
          else
            CustomerDelSOsIDs = CustomerDelSOsIDs + ", " + Convert.ToString(dataGridViewSpecialOrdPosting.Rows[j].Cells["ColumnSplOrdPostId"].Value);
          dataGridViewSpecialOrdPosting.Rows.RemoveAt(j);
        }
      }
      Utils.hideLoader();
    }

    /// <summary>
    /// The Sync button is hidden when the form is built, so this runs only if the button is made
    /// visible.
    /// </summary>
    private void btnSyncData_Click(object sender, EventArgs e)
    {
      PCMethods.UpdateLicenseDetails();
    }

    /// <summary>
    /// Opens the point-of-sale customer search as a modal dialog. Picking a customer raises
    /// Selected, handled below, while Canceled does nothing. Any exception is only logged.
    /// </summary>
    private void btnFindCustomer_Click(object sender, EventArgs e)
    {
      try
      {
        PosFront.frmPointOfSaleCustomers customerSearch = new PosFront.frmPointOfSaleCustomers(false);
        customerSearch.Selected += new PosFront.frmPointOfSaleCustomers.SelectedEventHandler(CustomerSearch_Selected);
        customerSearch.Canceled += new PosFront.frmPointOfSaleCustomers.CloseEventHandler(CustomerSearch_Canceled);
        HelperMethods.re_locate(customerSearch, 5, 94);
        customerSearch.Load_CustomerList(false);
        customerSearch.ShowDialog();
        customerSearch.Dispose();
      }
      catch (Exception ex)
      {
        HelperMethods.addActionLog("frmCustomerDashboard btnFindCustomer_Click error " + ex.Message);
      }
    }

    private void CustomerSearch_Canceled()
    {
    }

    /// <summary>
    /// Finds the chosen customer in the drop-down by comparing each item's Tag with customerID
    /// through HelperMethods.ConvertToInt. Setting SelectedIndex to a new index raises
    /// SelectedIndexChanged and reloads that customer.
    /// </summary>
    private void CustomerSearch_Selected(int customerID, int customerStoreID, string customerName)
    {
      TaggedText selectedCustomer = new TaggedText(customerName, customerID, customerStoreID);
      cbCustomerList.SelectedItem = selectedCustomer;

      for (int i = 0; i < cbCustomerList.Items.Count; i++)
      {
        if (HelperMethods.ConvertToInt(((TaggedText)cbCustomerList.Items[i]).Tag) == HelperMethods.ConvertToInt(customerID))
        {
          cbCustomerList.SelectedIndex = i;
        }
      }
    }

    /// <summary>
    /// Creates a purchase order from the subscription-postings grid. The next order name comes from
    /// getNextPatternNumber with type 'PO'. It runs on the cloud server when that server is
    /// reachable and not blank, otherwise on the local one. An empty name means the pattern is used
    /// up. InsertInventoryOrder returns a non-zero value when the name already exists; otherwise
    /// its output id is used to add the lines.
    /// </summary>
    private void btnPostSpcOrders_Click(object sender, EventArgs e)
    {
      frmRunning.show("Loading", "Creating order...");

      string orderName = string.Empty;
      string server = DBConnections.DB_IP;
      if (HelperMethods.isDatabaseAvailable(DBConnections.CLOUD_IP, "", "", DBConnections.DB_NAME) && !CommonShare.DataSync.CloudDatabaseIsBlank())
        server = DBConnections.CLOUD_IP;

      SQLCtrl patternSql = new SQLCtrl(server, "", "", DBConnections.DB_NAME, false, 1);
      patternSql.AddParam("PO", "@Type", SqlDbType.VarChar);
      patternSql.AddParam("", "@NewSku", SqlDbType.NVarChar, ParameterDirection.Output);
      patternSql.Parameters["@NewSku"].Size = 15;
      patternSql.RunProc("getNextPatternNumber");
      orderName = patternSql.Parameters["@NewSku"].Value.ToString();

      if (orderName.Length == 0)
      {
        CustomMessageBox.Show("The specified pattern seems to be used up!\nEither specify a new pattern, or extend the\npattern (if possible), or manually create the Order Name.", "Pattern is used up!", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      else if (orderName.Length > 0)
      {
        int storeID = Stores.WebStoreID;
        SQLCtrl orderSql = new SQLCtrl();
        orderSql.AddParam(orderName, "@InventoryOrderName", SqlDbType.NVarChar);
        orderSql.AddParam(storeID, "@StoreID", SqlDbType.Int);
        orderSql.AddParam(Users.CurrentUserClerkID, "@ClerkID", SqlDbType.Int);
        orderSql.AddParam(Users.CurrentUserClerkStoreID, "@ClerkStoreID", SqlDbType.Int);

        // Each tax-print flag takes the stored local setting when one exists. Otherwise tax 1 is
        // printed only for stores in Canada, and taxes 2 and 3 are off.
        if (HelperMethods.getLocalSettings("PO_PRINTTAX1").Length > 0)
          orderSql.AddParam(Convert.ToBoolean(HelperMethods.getLocalSettings("PO_PRINTTAX1")), "@printTax1", SqlDbType.Bit);
        else
        {
          if (Stores.StoreCountry == "Canada") orderSql.AddParam(1, "@printTax1", SqlDbType.Bit);
          else orderSql.AddParam(0, "@printTax1", SqlDbType.Bit);
        }

        if (HelperMethods.getLocalSettings("PO_PRINTTAX2").Length > 0)
          orderSql.AddParam(Convert.ToBoolean(HelperMethods.getLocalSettings("PO_PRINTTAX2")), "@printTax2", SqlDbType.Bit);
        else
          orderSql.AddParam(0, "@printTax2", SqlDbType.Bit);

        if (HelperMethods.getLocalSettings("PO_PRINTTAX3").Length > 0)
          orderSql.AddParam(Convert.ToBoolean(HelperMethods.getLocalSettings("PO_PRINTTAX3")), "@printTax3", SqlDbType.Bit);
        else
          orderSql.AddParam(0, "@printTax3", SqlDbType.Bit);

        orderSql.AddParam("@InventoryOrderID", SqlDbType.Int, ParameterDirection.Output);
        orderSql.AddParam("RETURN_VALUE", SqlDbType.Int, ParameterDirection.ReturnValue);
        orderSql.RunProc("InsertInventoryOrder");

        if ((int)orderSql.Parameters["RETURN_VALUE"].Value != 0)
        {
          CustomMessageBox.Show("An Order with that name " + orderName + " already exists!\nPlease specify another name.", "Specified name already used!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        else
        {
          AddSubscriptionPostingsToOrder((int)orderSql.Parameters["@InventoryOrderID"].Value, storeID);
        }
        orderSql.Close();
      }
      else
      {
        CustomMessageBox.Show("An Order must have a name... Please specify one!", "Specify a name!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }

      frmRunning.close();
    }

    private void AddSubscriptionPostingsToOrder(int inventoryOrderID, int storeID)
    {
      decimal qty = 0;
      SQLCtrl mySql = new SQLCtrl();
      mySql.BeginTransaction();

      for (int i = 0; i < dataGridViewSubPostrings.Rows.Count; i++)
      {
        // Quantity cells hold text such as '3', converted through HelperMethods.ConvertToDecimal;
        // rows that convert to 0 are skipped.
        qty = HelperMethods.ConvertToDecimal(dataGridViewSubPostrings.Rows[i].Cells["ColumnSubPostQty"].Value);
        if (qty != 0)
        {
          mySql.Parameters.Clear();
          mySql.AddParam(inventoryOrderID, "@InventoryOrderID", SqlDbType.Int);
          mySql.AddParam(storeID, "@InventoryOrderStoreID", SqlDbType.Int);
          mySql.AddParam(dataGridViewSubPostrings.Rows[i].Cells["ColumnSubPostItem"].Value, "@Sku", SqlDbType.NVarChar);
          mySql.AddParam("", "@Dim1Alias", SqlDbType.NVarChar);
          mySql.AddParam("", "@Dim2Alias", SqlDbType.NVarChar);
          mySql.AddParam("", "@Dim3Alias", SqlDbType.NVarChar);
          mySql.AddParam("", "@Dim4Alias", SqlDbType.NVarChar);
          mySql.AddParam(Stores.WebStoreID, "@OrderForStoreID", SqlDbType.Int);
          mySql.AddParam(false, "@AddNewLine", SqlDbType.Bit);
          mySql.AddParam(qty, "@Qty", SqlDbType.Decimal);
          mySql.AddParam(false, "@BottleDeposit", SqlDbType.Bit);
          mySql.AddParam(Users.CurrentUserClerkID, "@ClerkId", SqlDbType.Int);
          mySql.AddParam(Users.CurrentUserClerkStoreID, "@ClerkStoreId", SqlDbType.Int);
          mySql.AddParam("", "@errmsg", SqlDbType.NVarChar, ParameterDirection.InputOutput);
          mySql.Parameters["@errmsg"].Size = 200;
          mySql.RunProc("InsertInventoryOrderItem");

          string errMsg = mySql.Parameters["@errmsg"].Value.ToString();
          if (errMsg.Length > 0)
          {
            mySql.Rollback();
            mySql.Close();
            CustomMessageBox.Show(errMsg, "Error Found", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
          }
        }
      }

      mySql.Parameters.Clear();
      mySql.AddParam(inventoryOrderID, "@InventoryOrderID", SqlDbType.Int);
      mySql.AddParam(storeID, "@StoreID", SqlDbType.Int);
      mySql.AddParam(Users.CurrentUserClerkID, "@ClerkID", SqlDbType.Int);
      mySql.AddParam(Users.CurrentUserClerkStoreID, "@ClerkStoreID", SqlDbType.Int);
      mySql.RunProc("UpdateInventoryOrder_Clerk");
      mySql.Commit();

      mySql.Close();
    }

    /// <summary>
    /// Same snapshot-and-preview steps as Print Sub List, applied to the special-order grid.
    /// </summary>
    private void btnSpecOrdPostPrint_Click(object sender, EventArgs e)
    {
      if (dataGridViewSpecialOrdPosting.RowCount == 0)
        return;
      Int32 tempHeight = dataGridViewSpecialOrdPosting.Height;
      dataGridViewSpecialOrdPosting.Height = dataGridViewSpecialOrdPosting.RowCount * dataGridViewSpecialOrdPosting.RowTemplate.Height * 2;
      if (bmp != null)
        bmp.Dispose();
      bmp = new Bitmap(dataGridViewSpecialOrdPosting.Width, dataGridViewSpecialOrdPosting.Height);
      dataGridViewSpecialOrdPosting.DrawToBitmap(bmp, new Rectangle(0, 0, dataGridViewSpecialOrdPosting.Width, dataGridViewSpecialOrdPosting.Height));
      dataGridViewSpecialOrdPosting.Height = tempHeight;
      CustomerDashboardPrintPreviewDialog.PrintPreviewControl.Zoom = 1;
      CustomerDashboardPrintPreviewDialog.ShowDialog();
    }

    /// <summary>
    /// Same snapshot-and-preview steps as Print Sub List, applied to the subscription-postings
    /// grid.
    /// </summary>
    private void btnSubPostPrint_Click(object sender, EventArgs e)
    {
      if (dataGridViewSubPostrings.RowCount == 0)
        return;
      Int32 tempHeight = dataGridViewSubPostrings.Height;
      dataGridViewSubPostrings.Height = dataGridViewSubPostrings.RowCount * dataGridViewSubPostrings.RowTemplate.Height * 2;
      if (bmp != null)
        bmp.Dispose();
      bmp = new Bitmap(dataGridViewSubPostrings.Width, dataGridViewSubPostrings.Height);
      dataGridViewSubPostrings.DrawToBitmap(bmp, new Rectangle(0, 0, dataGridViewSubPostrings.Width, dataGridViewSubPostrings.Height));
      dataGridViewSubPostrings.Height = tempHeight;
      CustomerDashboardPrintPreviewDialog.PrintPreviewControl.Zoom = 1;
      CustomerDashboardPrintPreviewDialog.ShowDialog();
    }

    /// <summary>
    /// Rebuilds the menu on every press. The import item appears only when the user holds the
    /// permission code checked here; otherwise an empty menu opens at the click point.
    /// </summary>
    private void btnImport_MouseDown(object sender, MouseEventArgs e)
    {
      contextMenu1.MenuItems.Clear();
      if (Users.GetPermission("010125010000"))
      {
        contextMenu1.MenuItems.Add("Import Subscriber List", new EventHandler(ImportSubscriberList));
      }

      HelperMethods.enlargeContextMenuFont(contextMenu1);
      contextMenu1.Show((Control)sender, new System.Drawing.Point(e.X, e.Y));
    }

    /// <summary>
    /// Chooses the action by the clicked item's caption, held in the local named base64. A sender
    /// that is not a MenuItem leaves the caption empty, and nothing runs.
    /// </summary>
    private void ImportSubscriberList(object sender, EventArgs e)
    {
      string base64 = "";
      try
      {
        base64 = ((MenuItem)sender).Text;
      }
      catch { }

      if (base64 == "Import Subscriber List")
      {
        ImportSubscriberList();
        return;
      }
      else if (base64 == "Import FastBound Products List")
      {
        int pro = 0;
        FastBoundMethods.downloadFastBoundProducts(true, true, DateTime.Now, ref pro);
        return;
      }
    }

    /// <summary>
    /// Imports subscriptions from a spreadsheet or text file in stages. It recreates
    /// TEMP_DefaultSubscriber and lets frmImportMatchColumns map the file and load it into that
    /// table. It then marks rows whose MemberID has no customer, lists those errors in a text file
    /// and asks before going on. Finally it subscribes every valid row. Cancelling either dialog
    /// returns before any subscription is added.
    /// </summary>
    private void ImportSubscriberList()
    {
      OpenFileDialog OpenCustomersFiles = new OpenFileDialog();
      OpenCustomersFiles.Multiselect = false;
      OpenCustomersFiles.Title = HelperMethods.TranslateString("Select Subscriber File");
      OpenCustomersFiles.ShowReadOnly = false;
      OpenCustomersFiles.Filter = "Excel or CSV Files|*.xls;*.xlsx;*.csv;*.txt|All Files|*.*";
      if (OpenCustomersFiles.ShowDialog(this) != DialogResult.OK) return;

      Int32 errorCount = 0;
      try
      {
        string fileName = OpenCustomersFiles.FileName;
        SQLCtrl mySql;

        mySql = new SQLCtrl();
        // Dropping and recreating the table gives each import an empty table whose columns the
        // match form maps the file onto.
        mySql.ExecuteNonQuery(@"if object_id('TEMP_DefaultSubscriber') is not null drop table TEMP_DefaultSubscriber 
                CREATE TABLE [dbo].[TEMP_DefaultSubscriber](
                    [MemberID] NVARCHAR(50),
                    [FirstName] NVARCHAR(200),
                    [LastName] NVARCHAR(200),
                    [Email] NVARCHAR(200),
                    [SeriesCode] NVARCHAR(20),
                    [SeriesName] NVARCHAR(500)
                    )");
        mySql.Close();

        var MatchColumnForm = new PosFront.frmImportMatchColumns("TEMP_DefaultSubscriber", 42, fileName);
        if (MatchColumnForm.ShowDialog() != DialogResult.OK) return;

        frmRunning.show("", HelperMethods.TranslateString("Importing Default Customer With Active Subscriptions..."));

        // The error file name carries the time down to ten-thousandths of a second; 14:03:07.1234
        // gives 14.03_071234. CreateNew fails if the file exists, which is why any existing file
        // is deleted just before.
        string tempFilePath = System.Environment.GetEnvironmentVariable("temp") + "\\TEMP_DefaultSubscriber" + DateTime.Now.ToString("HH.mm_ssffff") + ".txt";
        if (File.Exists(tempFilePath)) File.Delete(tempFilePath);
        FileStream tempFile = new FileStream(tempFilePath, FileMode.CreateNew, FileAccess.Write);
        StreamWriter sw = new StreamWriter(tempFile);

        mySql = new SQLCtrl(false, false, 9999);
        mySql.AddParam(Stores.StoreID, "@storeid", SqlDbType.Int);
        // ErrMsg and an identity RowID are added after the load, so each loaded row gets a number.
        // The error text reads like 'Line:5 User does not exist: ', followed by the name and
        // email.
        mySql.ExecuteNonQuery("alter TABLE TEMP_DefaultSubscriber add [ErrMsg] nvarchar(200) NULL ");
        mySql.ExecuteNonQuery("alter TABLE TEMP_DefaultSubscriber add RowID [int] IDENTITY(1,1) NOT NULL ");
        // NULL emails and series codes become empty strings before the MemberID check. The final
        // select returns only rows that received an error; each is written to the file and
        // counted.
        mySql.ReaderQuery(@"update TEMP_DefaultSubscriber set Email='' where Email is null
                   update TEMP_DefaultSubscriber set SeriesCode='' where SeriesCode is null
                   update TEMP_DefaultSubscriber set SeriesName='' where SeriesName is null
                   update TEMP_DefaultSubscriber set [ErrMsg]='Line:'+convert(varchar,RowID)+' User does not exist: '+[FirstName]+ ' '+[LastName]+ ' '+[Email]
                where MemberID not in (select MemberID from Customers WITH (NOLOCK))
                   select * from TEMP_DefaultSubscriber where len([ErrMsg])>0");
        while (mySql.sqlReader.Read())
        {
          string temp = mySql.sqlReader["ErrMsg"].ToString();
          sw.WriteLine(temp);
          errorCount++;
        }
        tempFile.Flush();
        sw.Close();
        tempFile.Close();
        mySql.Close();

        frmRunning.close();
        // With any errors the file opens in Notepad, and the import stops unless Yes is chosen. No
        // is the default button.
        if (errorCount > 0)
        {
          HelperMethods.openFileInNotePad(tempFilePath);
          if (CustomMessageBox.Show(errorCount + " errors found. Would like to ignore errors and update default customer With Active Subscriptions?", "Continue?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
        }

        List<RestHelperEntity.Subscriber> subscribers = new List<RestHelperEntity.Subscriber>();
        mySql = new SQLCtrl(false, false, 9999);
        // Only rows without an error are read, and rows whose email is blank or a single backtick
        // are dropped.
        mySql.ReaderQuery("select * from TEMP_DefaultSubscriber where [ErrMsg] IS NULL");
        while (mySql.sqlReader.Read())
        {
          if (!string.IsNullOrWhiteSpace(mySql.sqlReader["Email"].ToString()) && mySql.sqlReader["Email"].ToString() != "`")
          {
            RestHelperEntity.Subscriber line = new RestHelperEntity.Subscriber();
            line.MemberID = mySql.sqlReader["MemberID"].ToString();
            line.FirstName = mySql.sqlReader["FirstName"].ToString();
            line.LastName = mySql.sqlReader["LastName"].ToString();
            line.Email = mySql.sqlReader["Email"].ToString();
            line.SeriesCode = mySql.sqlReader["SeriesCode"].ToString();
            line.SeriesName = mySql.sqlReader["SeriesName"].ToString();
            subscribers.Add(line);
          }
        }
        mySql.Close();

        int processRow = 0;
        errorCount = 0;
        frmRunning.show("", HelperMethods.TranslateString("Importing Subscriptions..."));
        RestHelperEntity.CustomerDetailsResponse customerDetails = new RestHelperEntity.CustomerDetailsResponse();
        foreach (RestHelperEntity.Subscriber line in subscribers)
        {
          frmRunning.message = HelperMethods.TranslateString("Importing Subscriptions. " + (subscribers.Count - processRow) + " more records need to be processed.");
          frmRunning.UpdateProcessBar("UpdateProcessBar " + processRow + " of " + subscribers.Count);

          // Utils.getCustomerDetails is called again only when MemberID differs from the previous row, so
          // consecutive rows for one member share a lookup; the order A, A, B, A makes three
          // calls.
          if (line.MemberID != customerDetails.MemberID)
            customerDetails = Utils.getCustomerDetails(0, line.MemberID);

          RestHelperEntity.SubscriptionDataResponse subscription = new RestHelperEntity.SubscriptionDataResponse();
          string customerEmail = customerDetails.Email;
          if (string.IsNullOrWhiteSpace(customerDetails.Email) || customerDetails.Email == "`")
          {
            if (!string.IsNullOrWhiteSpace(line.Email))
            {
              customerEmail = line.Email;
            }
          }

          // A row whose looked-up customer has no CustomerID is skipped entirely.
          if (!string.IsNullOrWhiteSpace(customerDetails.CustomerID))
          {
            subscription.site_id = Stores.WebStoreID;
            subscription.user_id = Convert.ToInt32(customerDetails.CustomerID);
            subscription.user_email = customerDetails.Email;
            subscription.series_code = line.SeriesCode;
            subscription.status = "1";
            subscription.created_at = DateTime.UtcNow.ToString();
            subscription.updated_at = DateTime.UtcNow.ToString();
            subscription.order_id = "";
            subscription.flag = "1";
            subscription.order_qty = 1;

            string focItemListSQL = string.Empty, id = string.Empty;

            // The series code is looked up first in Series. If that finds nothing it is looked up
            // in SubSeries, and a match there replaces the code with the parent series' code and
            // content. With several matches the last row read wins.
            if (!string.IsNullOrWhiteSpace(subscription.series_code))
            {
              using (SQLCtrl mySqlInnerJoin = new SQLCtrl())
              {
                mySqlInnerJoin.Parameters.Clear();
                mySqlInnerJoin.AddParam(subscription.series_code, "@SeriesCode", System.Data.SqlDbType.NVarChar);
                mySqlInnerJoin.ReaderQuery("select Id,SeriesContent from Series WITH (NOLOCK) where SeriesCode=@SeriesCode");
                while (mySqlInnerJoin.sqlReader.Read())
                {
                  focItemListSQL = mySqlInnerJoin.sqlReader["SeriesContent"].ToString();
                  id = mySqlInnerJoin.sqlReader["Id"].ToString();
                }
                mySqlInnerJoin.Close();
              }

            }

            if (string.IsNullOrWhiteSpace(id))
            {
              using (SQLCtrl mySqlInnerJoin = new SQLCtrl())
              {
                mySqlInnerJoin.Parameters.Clear();
                mySqlInnerJoin.AddParam(subscription.series_code, "@SeriesCode", System.Data.SqlDbType.NVarChar);
                mySqlInnerJoin.ReaderQuery("select s.Id, s.SeriesContent, s.SeriesCode FROM Series s WITH (NOLOCK) INNER JOIN SubSeries ss WITH(NOLOCK) ON s.Id = ss.Id where ss.SeriesCode = @SeriesCode");
                while (mySqlInnerJoin.sqlReader.Read())
                {
                  focItemListSQL = mySqlInnerJoin.sqlReader["SeriesContent"].ToString();
                  id = mySqlInnerJoin.sqlReader["Id"].ToString();
                  subscription.series_code = mySqlInnerJoin.sqlReader["SeriesCode"].ToString();
                }
                mySqlInnerJoin.Close();
              }
            }


            // Only a resolved series id goes on. A successful Utils.UpdateSubscriptionStatus result leads to Utils.AddCustomerSeriesExist
            // and then to collecting the series' current items for Utils.createOrder. 'User Not Found' is
            // only logged; any other failure shows a warning, and the loop moves to the next row.
            if (!string.IsNullOrWhiteSpace(id))
            {
              RestHelperEntity.WooCommerceSubscriptionResponse subResponse = Utils.UpdateSubscriptionStatus(subscription.series_code, customerDetails.Email, Convert.ToInt32(RestHelperEntity.SubscriptionStatus.Subscription), Convert.ToInt32(RestHelperEntity.SubscriptionSource.WooPos));
              if (Convert.ToBoolean(subResponse.success))
              {
                Utils.AddCustomerSeriesExist(0, id, false, subscription.series_code, focItemListSQL, subscription.order_qty, 0, 0, 1, Convert.ToInt32(customerDetails.StdVarAll), Convert.ToInt32(customerDetails.CardVarAll), 0, Convert.ToInt32(customerDetails.PostSubIssues), Convert.ToInt32(customerDetails.CustomerID), Convert.ToInt32(CustomerInfo.TransactionType.Subscription), Convert.ToInt32(customerDetails.StoreID), 0);

                // Collects candidate items from db_GetSubscriptionBySeriesCodeByCustomer for this
                // customer and store; the variant and date tests below decide which ones are kept.
                List<RestHelperEntity.SubscriptionItems> subsDetails = new List<RestHelperEntity.SubscriptionItems>();
                using (SQLCtrl mySql3 = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 9999))
                {
                  mySql3.Parameters.Clear();
                  mySql3.AddParam(customerDetails.CustomerID, "@CustomerID", System.Data.SqlDbType.Int);
                  mySql3.AddParam(Convert.ToInt32(customerDetails.StoreID), "@CustomerStoreID", System.Data.SqlDbType.Int);
                  mySql3.AddParam(Convert.ToInt32(CustomerInfo.TransactionType.Subscription), "@StatusType", System.Data.SqlDbType.Int);
                  mySql3.RunProc("db_GetSubscriptionBySeriesCodeByCustomer");

                  while (mySql3.sqlReader.Read())
                  {
                    string FocDate = string.Empty;
                    DateTime? temp_FOCdate = null;
                    // A foc_date with a 'T' separator has the 'T' replaced by a space before
                    // Convert.ToDateTime; any other text must match MM/dd/yyyy exactly, or the
                    // date stays empty. If parsing throws with a 'not recognized' message, the raw
                    // value is converted directly, which works when the reader returns a DateTime.
                    // Any further failure leaves the date empty.
                    if (!string.IsNullOrWhiteSpace(mySql3.sqlReader["foc_date"].ToString()))
                    {
                      try
                      {
                        if (mySql3.sqlReader["foc_date"].ToString().Contains("T"))
                        {
                          FocDate = Convert.ToDateTime(mySql3.sqlReader["foc_date"].ToString().Replace("T", " ")).ToString("MM/dd/yyyy", CultureInfo.CreateSpecificCulture("en-US")).ToString();
                          temp_FOCdate = Convert.ToDateTime(mySql3.sqlReader["foc_date"].ToString().Replace("T", " "));
                        }
                        else
                        {
                          DateTime tempDate;
                          if (DateTime.TryParseExact(mySql3.sqlReader["foc_date"].ToString(), "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out tempDate))
                          {
                            FocDate = tempDate.ToString("MM/dd/yyyy", CultureInfo.CreateSpecificCulture("en-US")).ToString();
                            temp_FOCdate = tempDate;
                          }
                        }
                      }
                      catch (Exception ex)
                      {
                        try
                        {
                          if (ex.Message.Contains("String was not recognized as a valid "))
                          {
                            FocDate = Convert.ToDateTime(mySql3.sqlReader["foc_date"]).ToString().ToString();
                            FocDate = Convert.ToDateTime(FocDate).ToString("MM/dd/yyyy", CultureInfo.CreateSpecificCulture("en-US")).ToString();

                            temp_FOCdate = Convert.ToDateTime(Convert.ToDateTime(mySql3.sqlReader["foc_date"]).ToString());
                          }
                        }
                        catch
                        {
                          FocDate = string.Empty;
                          temp_FOCdate = null;
                        }
                      }
                    }

                    string ShipDate = string.Empty;
                    DateTime? temp_ShipDate = null;
                    // Ship dates go through the same three parsing routes as the FOC date.
                    if (!string.IsNullOrWhiteSpace(mySql3.sqlReader["ship_date"].ToString()))
                    {
                      try
                      {
                        if (mySql3.sqlReader["ship_date"].ToString().Contains("T"))
                        {
                          ShipDate = Convert.ToDateTime(mySql3.sqlReader["ship_date"].ToString().Replace("T", " ")).ToString("MM/dd/yyyy", CultureInfo.CreateSpecificCulture("en-US")).ToString();
                          temp_ShipDate = Convert.ToDateTime(mySql3.sqlReader["ship_date"].ToString().Replace("T", " "));
                        }
                        else
                        {
                          DateTime tempDate;
                          if (DateTime.TryParseExact(mySql3.sqlReader["ship_date"].ToString(), "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out tempDate))
                          {
                            ShipDate = Convert.ToDateTime(DateTime.ParseExact(mySql3.sqlReader["ship_date"].ToString(), "MM/dd/yyyy", CultureInfo.InvariantCulture)).ToString("MM/dd/yyyy", CultureInfo.CreateSpecificCulture("en-US")).ToString();
                            temp_ShipDate = tempDate;
                          }
                        }
                      }
                      catch (Exception ex)
                      {
                        try
                        {
                          if (ex.Message.Contains("String was not recognized as a valid "))
                          {
                            ShipDate = Convert.ToDateTime(mySql3.sqlReader["ship_date"]).ToString().ToString();
                            ShipDate = Convert.ToDateTime(ShipDate).ToString("MM/dd/yyyy", CultureInfo.CreateSpecificCulture("en-US")).ToString();

                            temp_ShipDate = Convert.ToDateTime(Convert.ToDateTime(mySql3.sqlReader["ship_date"]).ToString());
                          }
                        }
                        catch
                        {
                          ShipDate = string.Empty;
                          temp_ShipDate = null;
                        }
                      }
                    }

                    // The main variant always qualifies. Standard variants qualify only when the
                    // customer has Std Var All, and cardstock only with Card Var All. The type
                    // comparison ignores letter case.
                    if ((mySql3.sqlReader["variantType"].ToString().ToLower() == "main") ||
                        (customerDetails.StdVarAll && mySql3.sqlReader["variantType"].ToString().ToLower() == "standard") ||
                        (customerDetails.CardVarAll && mySql3.sqlReader["variantType"].ToString().ToLower() == "cardstock")
                        )
                    {

                      // A qualifying item is added when its FOC date is today or later, its ship
                      // date has not yet passed, or stock is on hand. An item with both dates past
                      // and QtyOnhand 0 is left out, and an item with no dates depends on the
                      // stock test alone.
                      if ((temp_FOCdate != null && temp_FOCdate >= DateTime.Now.Date) ||
                          (temp_ShipDate != null && DateTime.Now <= temp_ShipDate) ||
                          (Convert.ToInt32(mySql3.sqlReader["QtyOnhand"]) > 0))
                      {
                        // Price is rounded to two decimal places, so '3.999' becomes '4.00'; a
                        // blank price or quantity becomes 0.
                        RestHelperEntity.SubscriptionItems lineSub = new RestHelperEntity.SubscriptionItems
                        {
                          Id = mySql3.sqlReader["Id"].ToString(),
                          _Id = mySql3.sqlReader["_Id"].ToString(),
                          IsChecked = true,
                          Description = mySql3.sqlReader["Description"].ToString(),
                          SeriesNo = mySql3.sqlReader["SeriesCode"].ToString(),
                          Sku = mySql3.sqlReader["sku"].ToString(),
                          Price = string.IsNullOrWhiteSpace(mySql3.sqlReader["price"].ToString()) ? "0" : Math.Round(Convert.ToDecimal(mySql3.sqlReader["price"].ToString()), 2).ToString(),
                          FocDate = FocDate,
                          ShipDate = ShipDate,
                          IsAdjustOrder = false,
                          Qty = string.IsNullOrWhiteSpace(mySql3.sqlReader["Qty"].ToString()) ? 0 : Convert.ToInt32(mySql3.sqlReader["Qty"].ToString())
                        };
                        subsDetails.Add(lineSub);
                      }
                    }
                  }
                  mySql3.Close();
                  mySql3.Dispose();
                }

                Utils.createOrder(subsDetails, Convert.ToInt32(customerDetails.CustomerID), Convert.ToInt32(customerDetails.StoreID), true, customerDetails.StdVarAll, customerDetails.CardVarAll, false, 0, 0, customerDetails.PostSubIssues, "Subscription", true);
              }
              else if (subResponse.message == "User Not Found")
              {
                HelperMethods.addActionLog("btnBSEOk_Click User Not Found" + subResponse.ToString());
              }
              else
              {
                CustomMessageBox.Show("Something went wrong. Please try again.", "Invalid", MessageBoxButtons.OK, MessageBoxIcon.Warning);
              }
            }

            processRow++;
          }
        }

        HelperMethods.addActionLog("Default customer With Active Subscriptions imported with " + errorCount + " errors " + fileName + " Please refer to the log table for more information.");
        frmRunning.close();
        CustomMessageBox.Show("The Default customer With Active Subscriptions file importing process finished with " + errorCount + " errors. Please refer to the log table for more information.", "Done", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      catch (Exception ex)
      {
        // Any exception in the import closes the progress window and shows the message. Rows
        // processed before it keep whatever the earlier calls created.
        frmRunning.close();
        CustomMessageBox.Show(ex.Message, Defaults.ProductShortName, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    private void btnSendInvoice_Click(object sender, EventArgs e)
    {
      Int32 amount = Stores.StoreID;
      string paymentLink = HelperMethods.getPaymentLink(amount + "-" + CustomerInfo.CustomerAcctNo, true);
      string customerEmail = CustomerInfo.CustomerEmail ?? string.Empty;

      if (string.IsNullOrWhiteSpace(paymentLink))
      {
        return;
      }

      customerEmail = customerEmail.Trim().ToLowerInvariant();
      if (!Regex.IsMatch(customerEmail, @"(\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*)"))
      {
        CustomMessageBox.Show("Invalid Email Address!", Defaults.ProductShortName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }

      HelperMethods.setLocalSettings("EmailCCto", "");
      string subject = $"{Defaults.ProductShortName} Outstanding AR Transactions {CustomerInfo.CustomerAcctNo} --- {Stores.StoreName}";
      string body = $"Click on the payment link to pays the AR <a href='{paymentLink}'> {paymentLink}</a>\r\n\r\n";
      HelperMethods.addErrorLog($"{body}");
      var emailSuccess = HelperMethods.SendStoreEmailDirectly($"{customerEmail}", subject, $"{body}");
      if (!emailSuccess)
      {
        CustomMessageBox.Show($"Failed to send emails to {customerEmail}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Pins the form to the screen's top-left corner: any move raises LocationChanged and is undone
    /// at once. The reassignment raises the event one more time, but the location no longer
    /// changes, so the cycle stops there.
    /// </summary>
    private void OnLocationChanged(object sender, EventArgs e)
    {
      this.Location = new System.Drawing.Point(0, 0);
    }
  }
}

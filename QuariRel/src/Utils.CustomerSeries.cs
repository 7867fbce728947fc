/*
 * Loads a customer's profile and records pull-list series subscriptions in the shop database. Each
 * call opens its own SQLCtrl connection from the DBConnections settings. getCustomerDetails runs a
 * stored procedure and copies every column into a CustomerDetailsResponse, swapping database nulls
 * for defaults. AddCustomerSeriesExist looks for a matching series row at status 210 and only when
 * none exists inserts one, then for a subscription status calls CreatePlaceHolder.
 * CreatePlaceHolder inserts a zero-total, unfinalized sale inside a database transaction, then
 * tags it with the series code on a second connection, drawing further values from CustomerInfo,
 * Locals, Users and the static frmpayment form.
 */
using CustomControls;
using static QuariRel.Shared.RestHelperEntity;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace QuariRel
{
    /// <summary>
    /// Static helpers with no instance state; the only state shared between calls is the frmpayment
    /// field read by CreatePlaceHolder.
    /// </summary>
    internal static partial class Utils
    {
        /// <summary>
        /// CreatePlaceHolder copies this form's change due, internal and invoice notes, PO number
        /// and expiry date picker into the placeholder sale, so these values come from whatever
        /// form the field refers to at call time.
        /// </summary>
        private static PosFront.frmPayment frmpayment = new PosFront.frmPayment();
        /// <summary>
        /// Returns one customer's profile as text fields plus a few booleans. The stored procedure
        /// receives both identifiers and decides which one matches; this method only maps the row
        /// it returns.
        /// </summary>
        public static CustomerDetailsResponse getCustomerDetails(int customerId, string customerMemberId)
        {
            // Created before the query so the caller always gets an object back, with constructor
            // defaults when no row matches.
            CustomerDetailsResponse custInfo = new CustomerDetailsResponse();
            // Opens a fresh connection per call; the using block disposes it even if the procedure
            // or a column lookup throws.
            using (SQLCtrl sqlCtrl = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS ,DBConnections.DB_NAME))
            { 
                // The integer customerId is sent typed as NVarChar under the name @CustomerWebID,
                // beside the member ID string.
                sqlCtrl.AddParam(customerMemberId, "@CustomerMemberID", SqlDbType.NVarChar);
                sqlCtrl.AddParam(customerId, "@CustomerWebID", SqlDbType.NVarChar);
                sqlCtrl.RunProc("db_GetCustomerDetails");

                // With no rows the body never runs and custInfo keeps its defaults; with several
                // rows each overwrites the last, so the final row wins.
                while (sqlCtrl.sqlReader.Read())
                {
                    // A null CustomerID falls back to Stores.StoreDefaultCustomerID, and on the
                    // next line a null StoreID falls back to Stores.StoreDefaultCustomerStoreID,
                    // so missing keys resolve to the store's default customer rather than to empty
                    // text.
                    custInfo.CustomerID = sqlCtrl.sqlReader["CustomerID"] != DBNull.Value ? sqlCtrl.sqlReader["CustomerID"].ToString() : Stores.StoreDefaultCustomerID;
                    custInfo.StoreID = sqlCtrl.sqlReader["StoreID"] != DBNull.Value ? sqlCtrl.sqlReader["StoreID"].ToString() : Stores.StoreDefaultCustomerStoreID;
                    // A null type becomes the text "0", not an empty string, so later numeric
                    // parsing of CustomerTypeID still has a number to read.
                    custInfo.CustomerTypeID = sqlCtrl.sqlReader["CustomerTypeID"] != DBNull.Value ? sqlCtrl.sqlReader["CustomerTypeID"].ToString() : "0"; ;
                    // From here each column maps null to string.Empty. Numeric and date columns
                    // are kept as text through ToString, so their format follows the reader
                    // value's ToString under the current culture.
                    custInfo.Salutation = sqlCtrl.sqlReader["Salutation"] != DBNull.Value ? sqlCtrl.sqlReader["Salutation"].ToString() : string.Empty;
                    custInfo.FirstName = sqlCtrl.sqlReader["FirstName"] != DBNull.Value ? sqlCtrl.sqlReader["FirstName"].ToString() : string.Empty;
                    custInfo.LastName = sqlCtrl.sqlReader["LastName"] != DBNull.Value ? sqlCtrl.sqlReader["LastName"].ToString() : string.Empty;
                    custInfo.Company = sqlCtrl.sqlReader["Company"] != DBNull.Value ? sqlCtrl.sqlReader["Company"].ToString() : string.Empty;
                    custInfo.Address = sqlCtrl.sqlReader["Address"] != DBNull.Value ? sqlCtrl.sqlReader["Address"].ToString() : string.Empty;
                    custInfo.City = sqlCtrl.sqlReader["City"] != DBNull.Value ? sqlCtrl.sqlReader["City"].ToString() : string.Empty;
                    custInfo.ProvState = sqlCtrl.sqlReader["ProvState"] != DBNull.Value ? sqlCtrl.sqlReader["ProvState"].ToString() : string.Empty;
                    custInfo.PostalZip = sqlCtrl.sqlReader["PostalZip"] != DBNull.Value ? sqlCtrl.sqlReader["PostalZip"].ToString() : string.Empty;
                    custInfo.Country = sqlCtrl.sqlReader["Country"] != DBNull.Value ? sqlCtrl.sqlReader["Country"].ToString() : string.Empty;
                    custInfo.ShippingAddress = sqlCtrl.sqlReader["ShippingAddress"] != DBNull.Value ? sqlCtrl.sqlReader["ShippingAddress"].ToString() : string.Empty;
                    custInfo.ShippingCity = sqlCtrl.sqlReader["ShippingCity"] != DBNull.Value ? sqlCtrl.sqlReader["ShippingCity"].ToString() : string.Empty;
                    custInfo.ShippingProvState = sqlCtrl.sqlReader["ShippingProvState"] != DBNull.Value ? sqlCtrl.sqlReader["ShippingProvState"].ToString() : string.Empty;
                    custInfo.ShippingPostalZip = sqlCtrl.sqlReader["ShippingPostalZip"] != DBNull.Value ? sqlCtrl.sqlReader["ShippingPostalZip"].ToString() : string.Empty;
                    custInfo.ShippingCountry = sqlCtrl.sqlReader["ShippingCountry"] != DBNull.Value ? sqlCtrl.sqlReader["ShippingCountry"].ToString() : string.Empty;
                    custInfo.Phone1 = sqlCtrl.sqlReader["Phone1"] != DBNull.Value ? sqlCtrl.sqlReader["Phone1"].ToString() : string.Empty;
                    custInfo.Phone1Ext = sqlCtrl.sqlReader["Phone1Ext"] != DBNull.Value ? sqlCtrl.sqlReader["Phone1Ext"].ToString() : string.Empty;
                    custInfo.Phone2 = sqlCtrl.sqlReader["Phone2"] != DBNull.Value ? sqlCtrl.sqlReader["Phone2"].ToString() : string.Empty;
                    custInfo.Phone2Ext = sqlCtrl.sqlReader["Phone2Ext"] != DBNull.Value ? sqlCtrl.sqlReader["Phone2Ext"].ToString() : string.Empty;
                    custInfo.CellPhone = sqlCtrl.sqlReader["CellPhone"] != DBNull.Value ? sqlCtrl.sqlReader["CellPhone"].ToString() : string.Empty;
                    custInfo.Fax = sqlCtrl.sqlReader["Fax"] != DBNull.Value ? sqlCtrl.sqlReader["Fax"].ToString() : string.Empty;
                    custInfo.Email = sqlCtrl.sqlReader["Email"] != DBNull.Value ? sqlCtrl.sqlReader["Email"].ToString() : string.Empty;
                    custInfo.MailingList = sqlCtrl.sqlReader["MailingList"] != DBNull.Value ? sqlCtrl.sqlReader["MailingList"].ToString() : string.Empty;
                    // Dates such as SinceDate and LastDate stay strings here; callers that need a
                    // DateTime must parse them and handle the empty-string case.
                    custInfo.SinceDate = sqlCtrl.sqlReader["SinceDate"] != DBNull.Value ? sqlCtrl.sqlReader["SinceDate"].ToString() : string.Empty;
                    custInfo.LastDate = sqlCtrl.sqlReader["LastDate"] != DBNull.Value ? sqlCtrl.sqlReader["LastDate"].ToString() : string.Empty;
                    custInfo.Points = sqlCtrl.sqlReader["Points"] != DBNull.Value ? sqlCtrl.sqlReader["Points"].ToString() : string.Empty;
                    custInfo.StoreCredit = sqlCtrl.sqlReader["StoreCredit"] != DBNull.Value ? sqlCtrl.sqlReader["StoreCredit"].ToString() : string.Empty;
                    custInfo.AR = sqlCtrl.sqlReader["AR"] != DBNull.Value ? sqlCtrl.sqlReader["AR"].ToString() : string.Empty;
                    custInfo.ARLimit = sqlCtrl.sqlReader["ARLimit"] != DBNull.Value ? sqlCtrl.sqlReader["ARLimit"].ToString() : string.Empty;
                    custInfo.NumTransactions = sqlCtrl.sqlReader["NumTransactions"] != DBNull.Value ? sqlCtrl.sqlReader["NumTransactions"].ToString() : string.Empty;
                    custInfo.TotalCost = sqlCtrl.sqlReader["TotalCost"] != DBNull.Value ? sqlCtrl.sqlReader["TotalCost"].ToString() : string.Empty;
                    custInfo.TotalRevenue = sqlCtrl.sqlReader["TotalRevenue"] != DBNull.Value ? sqlCtrl.sqlReader["TotalRevenue"].ToString() : string.Empty;
                    custInfo.TotalProfit = sqlCtrl.sqlReader["TotalProfit"] != DBNull.Value ? sqlCtrl.sqlReader["TotalProfit"].ToString() : string.Empty;
                    custInfo.TotalReturnsValue = sqlCtrl.sqlReader["TotalReturnsValue"] != DBNull.Value ? sqlCtrl.sqlReader["TotalReturnsValue"].ToString() : string.Empty;
                    custInfo.Notes = sqlCtrl.sqlReader["Notes"] != DBNull.Value ? sqlCtrl.sqlReader["Notes"].ToString() : string.Empty;
                    custInfo.Tax1Exempt = sqlCtrl.sqlReader["Tax1Exempt"] != DBNull.Value ? sqlCtrl.sqlReader["Tax1Exempt"].ToString() : string.Empty;
                    custInfo.Tax1Number = sqlCtrl.sqlReader["Tax1Number"] != DBNull.Value ? sqlCtrl.sqlReader["Tax1Number"].ToString() : string.Empty;
                    custInfo.Tax2Exempt = sqlCtrl.sqlReader["Tax2Exempt"] != DBNull.Value ? sqlCtrl.sqlReader["Tax2Exempt"].ToString() : string.Empty;
                    custInfo.Tax2Number = sqlCtrl.sqlReader["Tax2Number"] != DBNull.Value ? sqlCtrl.sqlReader["Tax2Number"].ToString() : string.Empty;
                    custInfo.Tax3Exempt = sqlCtrl.sqlReader["Tax3Exempt"] != DBNull.Value ? sqlCtrl.sqlReader["Tax3Exempt"].ToString() : string.Empty;
                    custInfo.Tax3Number = sqlCtrl.sqlReader["Tax3Number"] != DBNull.Value ? sqlCtrl.sqlReader["Tax3Number"].ToString() : string.Empty;
                    custInfo.UseCustomInterestRate = sqlCtrl.sqlReader["UseCustomInterestRate"] != DBNull.Value ? sqlCtrl.sqlReader["UseCustomInterestRate"].ToString() : string.Empty;
                    custInfo.CustomInterestRate = sqlCtrl.sqlReader["CustomInterestRate"] != DBNull.Value ? sqlCtrl.sqlReader["CustomInterestRate"].ToString() : string.Empty;
                    custInfo.Active = sqlCtrl.sqlReader["Active"] != DBNull.Value ? sqlCtrl.sqlReader["Active"].ToString() : string.Empty;
                    custInfo.SubCustomerOnly = sqlCtrl.sqlReader["SubCustomerOnly"] != DBNull.Value ? sqlCtrl.sqlReader["SubCustomerOnly"].ToString() : string.Empty;
                    custInfo.SysTimeStamp = sqlCtrl.sqlReader["SysTimeStamp"] != DBNull.Value ? sqlCtrl.sqlReader["SysTimeStamp"].ToString() : string.Empty;
                    custInfo.LastUpdateTime = sqlCtrl.sqlReader["LastUpdateTime"] != DBNull.Value ? sqlCtrl.sqlReader["LastUpdateTime"].ToString() : string.Empty;
                    custInfo.rowguid = sqlCtrl.sqlReader["rowguid"] != DBNull.Value ? sqlCtrl.sqlReader["rowguid"].ToString() : string.Empty;
                    custInfo.EmailList = sqlCtrl.sqlReader["EmailList"] != DBNull.Value ? sqlCtrl.sqlReader["EmailList"].ToString() : string.Empty;
                    custInfo.LastUpdatedByClerkId = sqlCtrl.sqlReader["LastUpdatedByClerkId"] != DBNull.Value ? sqlCtrl.sqlReader["LastUpdatedByClerkId"].ToString() : string.Empty;
                    custInfo.LastUpdatedByClerkStoreId = sqlCtrl.sqlReader["LastUpdatedByClerkStoreId"] != DBNull.Value ? sqlCtrl.sqlReader["LastUpdatedByClerkStoreId"].ToString() : string.Empty;
                    custInfo.MemberID = sqlCtrl.sqlReader["MemberID"] != DBNull.Value ? sqlCtrl.sqlReader["MemberID"].ToString() : string.Empty;
                    custInfo.LastPaidToArDate = sqlCtrl.sqlReader["LastPaidToArDate"] != DBNull.Value ? sqlCtrl.sqlReader["LastPaidToArDate"].ToString() : string.Empty;
                    custInfo.FirstSaleClerkId = sqlCtrl.sqlReader["FirstSaleClerkId"] != DBNull.Value ? sqlCtrl.sqlReader["FirstSaleClerkId"].ToString() : string.Empty;
                    custInfo.FirstSaleClerkStoreId = sqlCtrl.sqlReader["FirstSaleClerkStoreId"] != DBNull.Value ? sqlCtrl.sqlReader["FirstSaleClerkStoreId"].ToString() : string.Empty;
                    custInfo.MemberSince = sqlCtrl.sqlReader["MemberSince"] != DBNull.Value ? sqlCtrl.sqlReader["MemberSince"].ToString() : string.Empty;
                    custInfo.FirstSaleStoreId = sqlCtrl.sqlReader["FirstSaleStoreId"] != DBNull.Value ? sqlCtrl.sqlReader["FirstSaleStoreId"].ToString() : string.Empty;
                    custInfo.GroupName = sqlCtrl.sqlReader["GroupName"] != DBNull.Value ? sqlCtrl.sqlReader["GroupName"].ToString() : string.Empty;
                    custInfo.SubGroupName = sqlCtrl.sqlReader["SubGroupName"] != DBNull.Value ? sqlCtrl.sqlReader["SubGroupName"].ToString() : string.Empty;
                    custInfo.SearchText = sqlCtrl.sqlReader["SearchText"] != DBNull.Value ? sqlCtrl.sqlReader["SearchText"].ToString() : string.Empty;
                    custInfo.LastUpdateTimeInfo = sqlCtrl.sqlReader["LastUpdateTimeInfo"] != DBNull.Value ? sqlCtrl.sqlReader["LastUpdateTimeInfo"].ToString() : string.Empty;
                    custInfo.LastUpdateTimeTransaction = sqlCtrl.sqlReader["LastUpdateTimeTransaction"] != DBNull.Value ? sqlCtrl.sqlReader["LastUpdateTimeTransaction"].ToString() : string.Empty;
                    custInfo.CustomerWebID = sqlCtrl.sqlReader["CustomerWebID"] != DBNull.Value ? sqlCtrl.sqlReader["CustomerWebID"].ToString() : string.Empty;
                    custInfo.LastResetRevenue = sqlCtrl.sqlReader["LastResetRevenue"] != DBNull.Value ? sqlCtrl.sqlReader["LastResetRevenue"].ToString() : string.Empty;
                    custInfo.LastEmailARDate = sqlCtrl.sqlReader["LastEmailARDate"] != DBNull.Value ? sqlCtrl.sqlReader["LastEmailARDate"].ToString() : string.Empty;
                    custInfo.SMSList = sqlCtrl.sqlReader["SMSList"] != DBNull.Value ? sqlCtrl.sqlReader["SMSList"].ToString() : string.Empty;
                    custInfo.AutoEmailInvoice = sqlCtrl.sqlReader["AutoEmailInvoice"] != DBNull.Value ? sqlCtrl.sqlReader["AutoEmailInvoice"].ToString() : string.Empty;
                    custInfo.AutoSMSTextInvoice = sqlCtrl.sqlReader["AutoSMSTextInvoice"] != DBNull.Value ? sqlCtrl.sqlReader["AutoSMSTextInvoice"].ToString() : string.Empty;
                    custInfo.CustomerTypeName = sqlCtrl.sqlReader["CustomerTypeName"] != DBNull.Value ? sqlCtrl.sqlReader["CustomerTypeName"].ToString() : string.Empty;
                    // These flags skip the DBNull check: DBNull.Value.ToString() gives an empty
                    // string, which compares false. Only text exactly equal to "1" gives true, so
                    // "1" becomes true while "0" or null becomes false.
                    custInfo.BagBoard = sqlCtrl.sqlReader["BagBoard"].ToString() == "1";
                    custInfo.SubEmails = sqlCtrl.sqlReader["SubEmails"].ToString() == "1";
                    custInfo.BulkEmails = sqlCtrl.sqlReader["BulkEmails"].ToString() == "1";
                    // A null ContactMethod defaults to "Email" and, on the next line, a null
                    // EmailType defaults to "Html", rather than to empty text like the other
                    // columns.
                    custInfo.ContactMethod = sqlCtrl.sqlReader["ContactMethod"] != DBNull.Value ? sqlCtrl.sqlReader["ContactMethod"].ToString() : "Email";
                    custInfo.EmailType = sqlCtrl.sqlReader["EmailType"] != DBNull.Value ? sqlCtrl.sqlReader["EmailType"].ToString() : "Html";
                    custInfo.StdVarAll = sqlCtrl.sqlReader["StdVarAll"].ToString() == "1";
                    custInfo.CardVarAll = sqlCtrl.sqlReader["CardVarAll"].ToString() == "1";
                    custInfo.Suspended = sqlCtrl.sqlReader["Suspended"].ToString() == "1";
                    custInfo.PostSubIssues = sqlCtrl.sqlReader["PostSubIssues"].ToString() == "1";
                    custInfo.SubscriptionAddOns = sqlCtrl.sqlReader["SubscriptionAddOns"].ToString() == "1";
                    custInfo.MainCvr = sqlCtrl.sqlReader["MainCvr"].ToString() == "1";
                }
                // Closes the reader and connection explicitly before the using block disposes the
                // SQLCtrl.
                sqlCtrl.Close();
            }

            // Never null: the object is returned whether or not the procedure produced a row.
            return custInfo;
        }

        /// <summary>
        /// Returns true when CustomerSeriesCode already holds a row for this series and customer
        /// with StatusTypeId 210, and then writes nothing. Otherwise it inserts through
        /// db_InsertCustomerSeriesCode and returns false. The lookup always uses 210 whatever
        /// statusTypeId is passed. customerStoreID is used only for the placeholder sale.
        /// </summary>
        public static bool AddCustomerSeriesExist(int newRecPkId, string newRecId, bool isDelete, string seriesCode, string description, int qty,
                                           int seriesStartIssue, int seriesEndIssue, int mainCvr, int stdVar, int cardVar, int editVar, 
                                           int postSubIssue, int customerID, int statusTypeId, int customerStoreID, int orderID)
        {
            // Starts true so the path that skips the insert reports an existing record without
            // further assignment.
            bool exists = true;
            using (SQLCtrl sql = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME))
            {
                // Only seriesCode and customerID are bound for the existence check.
                sql.Parameters.Clear();
                SqlParameter param = sql.AddParam(seriesCode, "@SeriesCode", SqlDbType.NVarChar);
                sql.AddParam(customerID, "@CustomerID", SqlDbType.Int);
                // NOLOCK reads without taking shared locks, so the check can see rows from
                // uncommitted work. The constant 'x' is selected because only whether a row exists
                // matters.
                sql.ReaderQuery("SELECT 'x' FROM CustomerSeriesCode WITH (NOLOCK) WHERE SeriesCode = @SeriesCode AND CustomerID = @CustomerID AND StatusTypeId = 210;");
                // Read() returns false when the query produced no row, and that is the only case
                // that inserts.
                if (!sql.sqlReader.Read())
                {
                    // Cleared again because the check's @SeriesCode and @CustomerID would
                    // otherwise sit alongside the insert's parameters of the same names.
                    sql.Parameters.Clear();
                    // Passes every argument except customerStoreID. mainCvr and cardVar are sent
                    // typed as Bit, while stdVar, editVar and postSubIssue stay Int.
                    param = sql.AddParam(newRecPkId, "@Id", SqlDbType.Int);
                    param = sql.AddParam(newRecId, "@_id", SqlDbType.NVarChar);
                    param = sql.AddParam(isDelete, "@IsDelete", SqlDbType.Bit);
                    param = sql.AddParam(seriesCode, "@SeriesCode", SqlDbType.NVarChar);
                    param = sql.AddParam(description, "@Description", SqlDbType.NVarChar);
                    param = sql.AddParam(qty, "@Qty", SqlDbType.Int);
                    param = sql.AddParam(seriesStartIssue, "@StartIssue", SqlDbType.Int);
                    param = sql.AddParam(seriesEndIssue, "@EndIssue", SqlDbType.Int);
                    param = sql.AddParam(mainCvr, "@MainCvr", SqlDbType.Bit);
                    param = sql.AddParam(stdVar, "@StdVar", SqlDbType.Int);
                    param = sql.AddParam(cardVar, "@CardVar", SqlDbType.Bit);
                    param = sql.AddParam(editVar, "@EditVar", SqlDbType.Int);
                    param = sql.AddParam(postSubIssue, "@PostSubIssue", SqlDbType.Int);
                    param = sql.AddParam(customerID, "@CustomerID", SqlDbType.Int);
                    param = sql.AddParam(statusTypeId, "@StatusTypeId", SqlDbType.Int);
                    param = sql.AddParam(orderID, "@orderID", SqlDbType.Int);
                    // The series row is written before any placeholder, so the subscription record
                    // exists even if placeholder creation fails afterwards.
                    sql.RunProc("db_InsertCustomerSeriesCode");
                    // Compares the status with the Subscription enum value converted to int, so
                    // only subscription statuses get a placeholder sale. CreatePlaceHolder catches
                    // and reports its own errors, and its returned response is not used here.
                    if (statusTypeId == Convert.ToInt32(CustomerInfo.TransactionType.Subscription))
                    {
                        CreatePlaceHolder(statusTypeId, seriesCode, customerID, customerStoreID);
                    }
                    // False means a new row was inserted, whether or not a placeholder was
                    // created.
                    exists = false;
                }
                // Closes the connection before the using block disposes the SQLCtrl.
                sql.Close();
            }
            // True only when the existence check found a matching row.
            return exists;
        }

        /// <summary>
        /// Inserts an empty, unfinalized sale for the customer and returns its GUID and number.
        /// When transactionType is the subscription type, it then stores seriesCode as a
        /// SubscriptionSeriesCode attribute on that sale. On any exception it rolls back, logs,
        /// shows a message box and returns an empty response instead of throwing.
        /// </summary>
        public static CommonOrderResponse CreatePlaceHolder(int transactionType, string seriesCode, int customerID, int customerStoreID)
        {
            // The default response is what the caller receives when the try block throws before
            // the filled response is built.
            CommonOrderResponse commonOrderResponse = new CommonOrderResponse();
            using (SQLCtrl sqlCtrl = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME))
            {
                try
                {
                    // The database transaction covers only the InsertTransaction call; the
                    // attribute step later uses a separate connection.
                    sqlCtrl.BeginTransaction();

                    SqlParameter paramTransactionNumber = null;
                    SqlParameter paramTransactionID = null;
                    sqlCtrl.Parameters.Clear();
                    // Declared InputOutput so the proposed number is sent in and the value the
                    // procedure leaves is read back when the response is built.
                    paramTransactionNumber = new SqlParameter("@TransactionNumber", SqlDbType.Int);
                    paramTransactionNumber.Direction = ParameterDirection.InputOutput;
                    // The GUID is generated on the client and parsed back into a Guid below, so
                    // the sale's key is known before the insert.
                    string tranId = Guid.NewGuid().ToString();

                    // The next number is fetched before the insert and handed to the procedure,
                    // which may return a different one through the InputOutput parameter.
                    int tranNumber = CustomControls.HelperMethods.getNextTransactionNumber();
                    paramTransactionNumber.Value = tranNumber;
                    // Also InputOutput, so the response carries whatever GUID the procedure leaves
                    // in it.
                    paramTransactionID = new SqlParameter("@TransactionGUID", SqlDbType.UniqueIdentifier);
                    paramTransactionID.Direction = ParameterDirection.InputOutput;
                    paramTransactionID.Value = new Guid(tranId);
                    sqlCtrl.AddParam(paramTransactionNumber);
                    sqlCtrl.AddParam(paramTransactionID);
                    // Store and till come from CustomerInfo.StoreID and Locals.TillNumber, not
                    // from the customerStoreID argument, which is sent only as the customer's and
                    // shipping customer's store.
                    sqlCtrl.AddParam(CustomerInfo.StoreID, "@StoreID", SqlDbType.Int);
                    sqlCtrl.AddParam(Locals.TillNumber, "@TillNumber", SqlDbType.Int);
                    //Start Customer
                    sqlCtrl.AddParam(transactionType, "@TransactionTypeID", SqlDbType.Int);
                    sqlCtrl.AddParam(customerID, "@CustomerID", SqlDbType.Int);
                    sqlCtrl.AddParam(customerStoreID, "@CustomerStoreID", SqlDbType.Int);
                    // The shipping customer is the buying customer, so both pairs of IDs carry the
                    // same values.
                    sqlCtrl.AddParam(customerID, "@ShippingCustomerId", SqlDbType.Int);
                    sqlCtrl.AddParam(customerStoreID, "@ShippingCustomerStoreId", SqlDbType.Int);

                    //End Customer
                    //Start Clerk
                    sqlCtrl.AddParam(Users.CurrentUserClerkID, "@UserClerkID", SqlDbType.Int);
                    sqlCtrl.AddParam(Users.CurrentUserClerkStoreID, "@UserClerkStoreID", SqlDbType.Int);
                    // A cashier ID of 0 is sent as 1, and the next line does the same for the
                    // cashier store ID. Any other value, for example 7, is passed unchanged.
                    sqlCtrl.AddParam(Users.CurrentCashierID == 0 ? 1 : Users.CurrentCashierID, "@CashierClerkID", SqlDbType.Int);
                    sqlCtrl.AddParam(Users.CurrentCashierStoreID == 0 ? 1 : Users.CurrentCashierStoreID, "@CashierClerkStoreID", SqlDbType.Int);
                    //End Clerk
                    //Start Totals
                    sqlCtrl.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxRate1", SqlDbType.Decimal);
                    sqlCtrl.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxRate2", SqlDbType.Decimal);
                    sqlCtrl.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxRate3", SqlDbType.Decimal);
                    sqlCtrl.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxAmount1", SqlDbType.Decimal);
                    sqlCtrl.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxAmount2", SqlDbType.Decimal);
                    sqlCtrl.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxAmount3", SqlDbType.Decimal);
                    sqlCtrl.AddParam(HelperMethods.ConvertToDecimal(0), "@TransactionSubTotal", SqlDbType.Decimal);
                    sqlCtrl.AddParam(HelperMethods.ConvertToDecimal(0), "@TransactionTotal", SqlDbType.Decimal);
                    //End Totals
                    //Start Payment
                    sqlCtrl.AddParam(frmpayment.ChangeDue, "@ChangeDue", SqlDbType.Decimal);
                    //End Payment  
                    //Start Memo
                    sqlCtrl.AddParam(frmpayment.txtInternalNotes.Text, "@Memo", SqlDbType.NVarChar);
                    // The internal memo and invoice note are both taken from frmpayment text
                    // boxes, so they share that form's current contents.
                    sqlCtrl.AddParam(frmpayment.txtInvoiceNotes.Text, "@InvoiceNote", SqlDbType.NVarChar);
                    //End Memo
                    //Other things
                    sqlCtrl.AddParam(false, "@Finalized", SqlDbType.Bit);
                    // Finalized is sent false. The expiry is the picker's date passed through
                    // EndOfTheDay and ToUTCFromStore, minus one second.
                    sqlCtrl.AddParam(frmpayment.dtpTransactionExpiryDate.Value.EndOfTheDay().ToUTCFromStore().AddSeconds(-1), "@TransactionExpiryDate", SqlDbType.DateTime);
                    //End Other things
                    //TillName
                    sqlCtrl.AddParam(HelperMethods.GetComputerName(), "@TillName", SqlDbType.NVarChar);
                    // The PO number also comes from the payment form. The reason ID is 0 and the
                    // reason details are DBNull.Value, which the procedure receives as SQL NULL.
                    sqlCtrl.AddParam(frmpayment.txtPONumber.Text, "@PONumber", SqlDbType.NVarChar);
                    sqlCtrl.AddParam(0, "@ReasonID", SqlDbType.Int);
                    sqlCtrl.AddParam(DBNull.Value, "@ReasonDetails", SqlDbType.NVarChar);
                    sqlCtrl.AddParam(HelperMethods.ConvertToInt(0), "@TotalItems", SqlDbType.Int);
                    // The output parameters are read only after this call returns, when the
                    // procedure has set their final values.
                    var done = sqlCtrl.RunProc("InsertTransaction");
                    // Both values are read back from the InputOutput parameters, so they reflect
                    // the procedure's output. Convert.ToString on the Guid gives its standard
                    // hyphenated text.
                    commonOrderResponse = new CommonOrderResponse()
                    {
                        TransactionID = Convert.ToString(paramTransactionID.Value),
                        TransactionNumber = Convert.ToInt32(paramTransactionNumber.Value),
                    };
                    // Committed before the attribute step, so the sale row is already stored when
                    // the series code is saved.
                    sqlCtrl.Commit();

                    // Closes the transaction connection before a second connection is opened for
                    // the attribute.
                    sqlCtrl.Close();

                    // Repeats the caller's subscription test, so direct callers passing any other
                    // type get a sale with no series tag.
                    if (transactionType == Convert.ToInt32(CustomerInfo.TransactionType.Subscription))
                    {

                        // A second connection is used because the first is already closed; the
                        // attribute write is not part of the committed transaction.
                        using (SQLCtrl sqlObject = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 120))
                        {
                            // Saves seriesCode under the name SubscriptionSeriesCode against the
                            // new sale's GUID string in the Transactions attribute set.
                            HelperMethods.saveAttribute(sqlObject, "Transactions", Convert.ToString(paramTransactionID.Value), "SubscriptionSeriesCode", seriesCode);

                            sqlObject.Close();
                        }
                    }

                }
                catch (Exception ex)
                {
                    // Undoes the work of this SQLCtrl's transaction before the error is reported.
                    sqlCtrl.Rollback();
                    // The log entry is prefixed "CreateSubscription error " followed by the
                    // exception message.
                    HelperMethods.addActionLog("CreateSubscription error " + ex.Message);
                    // The exception is shown to the user and not rethrown, so callers continue and
                    // receive the empty response.
                    CustomControls.CustomMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            // Holds the GUID and number on success, or the default-constructed response when an
            // exception was caught.
            return commonOrderResponse;
        }

    }


}

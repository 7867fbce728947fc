/*
 * Static helpers for a point-of-sale screen; each database helper opens its own SQLCtrl
 * connection, binds parameters, runs one stored procedure, reads any rows and closes, so no
 * connection is shared between calls. The licence helpers work as a chain: ActivateLicense posts
 * this computer's name and a key to the web service and, on success, calls SaveLicense to store
 * the key in the database and in CustomerInfo. VerifyLicense posts the same data but only updates
 * CustomerInfo, and GetLicense reads the stored key back by computer name. Some helpers log and
 * swallow their errors while others let them reach the caller.
 */
using System;
using System.Net.Http;
using Microsoft.VisualBasic;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CustomControls;
using PosFront;
using static QuariRel.Shared.RestHelperEntity;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;
using System.Threading.Tasks;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
namespace QuariRel
{
    internal static partial class Utils
    {
        /// <summary>
        /// Deletes the order with the given transaction number by passing it to db_deleteOrder.
        /// Errors while running the procedure are logged and shown to the user but not rethrown, so
        /// the caller cannot tell whether the delete worked.
        /// </summary>
        public static void DeleteWooPOSOrder(int tranNumber)
        {
            // This connection uses a different constructor from the other helpers, which pass the
            // DBConnections settings. Because it is built outside the try block, an exception
            // while creating it goes to the caller instead of the message box below.
            using var _con = new SQLCtrl(false,false,new decimal(2.0));
            try
            {
                _con.AddParam(tranNumber,"@TransactionNumber",SqlDbType.Int);
                bool isProcedure = _con.RunProc("db_deleteOrder");
                // If RunProc throws, this Close is skipped, but the using declaration still
                // disposes _con when the method leaves.
                _con.Close();
            }
            catch(Exception ex)
            {
                // The log line is written first so the failure is recorded even if showing the
                // dialog fails.
                HelperMethods.addActionLog("Utils DeleteWooPOSOrder Error: "+ex.Message);
                CustomMessageBox.Show(ex.Message,"Error",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error,System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// Writes one API log row through db_InsertLogs, recording the time, whether the call
        /// worked, a description and its source. The connection is created inside the try block, so
        /// every exception from connecting or running the procedure is caught, logged and shown,
        /// and none reaches the caller.
        /// </summary>
        public static void AddAPILog(DateTime datenow, bool success, string description, string from)
        {
            try
            {
                using var con = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME,false, new decimal(9999.0));
				con.AddParam(datenow,"@time",SqlDbType.DateTime);
				con.AddParam(success,"@isSuccess",SqlDbType.Bit);
				con.AddParam(description,"@Description",SqlDbType.NVarChar);
				con.AddParam(from,"@requestedFrom",SqlDbType.NVarChar);
				con.RunProc("db_InsertLogs");
                con.Close();
            }
            catch(Exception ex)
            {
                HelperMethods.addActionLog("Utils LogAPIData Error: "+ex.Message);
                CustomMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Turns HTML-ish text into a single-line-friendly string: it removes tags, makes the literal
        /// &amp;nbsp; entity a space, trims, and then collapses runs of whitespace. For example, "&lt;p&gt;
        /// Spider-Man  &lt;b&gt;#1&lt;/b&gt; &lt;/p&gt;" becomes " Spider-Man  #1 ", then
        /// "Spider-Man  #1" after Trim, then "Spider-Man #1". A null value makes Regex.Replace
        /// throw ArgumentNullException.
        /// </summary>
        public static string RemoveTagsAndNbsp(string value)
        {
            // The pattern removes a "<" through the next ">", and each "&nbsp;" becomes a space, so
            // "a&nbsp;b" becomes "a b". A lone "<" with no closing ">" and the pair "<>" are both
            // left as they are.
            string noTags = Regex.Replace(value, @"<[^>]+>", "").Replace("&nbsp;", " ").Trim();
            string str;
            // Trim has already run, so this step only shrinks interior runs. Two or more
            // whitespace characters of any kind, including newlines, become one space, so "a\n\nb"
            // becomes "a b", while a single newline is kept unchanged.
            return str = Regex.Replace(noTags, @"\s{2,}", " ");
        }
        /// <summary>
        /// Reads the whole file and removes every occurrence of the literal text "000Z", wherever
        /// it appears. For example, "x000Zy" becomes "xy". A missing or locked file throws from the
        /// StreamReader constructor, and that exception is not caught here.
        /// </summary>
        public static string ReadFile(string filePath)
        {
            string text = string.Empty;
            string str;
            using (StreamReader r = new StreamReader(filePath))
            {
                // The reader is closed by the using block before the replace runs, so the file is
                // released as soon as its text is in memory.
                str = r.ReadToEnd();
            }
            return str = str.Replace("000Z", "");
        }
        /// <summary>
        /// Returns the licence key stored for this computer's name, or an empty string. Nothing is
        /// caught here, so database errors reach the caller.
        /// </summary>
        public static string GetLicense()
        {
            using var con = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME,false, new decimal(9999.0));
            var storedLicense = string.Empty;
            con.AddParam(HelperMethods.GetComputerName(),"@ComputerName",SqlDbType.NVarChar);
            con.RunProc("db_getLicenseDetails");
            // When several rows come back, each one overwrites storedLicense, so the last row
            // wins. For example, rows "ABC" then " " give an empty string, while "" then "ABC"
            // give "ABC". When no rows come back, the method returns the initial empty string.
            while(con.sqlReader.Read())
            {
                // A DBNull value turns into an empty string through ToString, and a value that is
                // only whitespace is also turned into an empty string, so callers only need to
                // check for empty.
                storedLicense = string.IsNullOrWhiteSpace(con.sqlReader["LicenseNumber"].ToString())?string.Empty : con.sqlReader["LicenseNumber"].ToString();
            }
            con.Close();
            return storedLicense;
        }
        /// <summary>
        /// Stores the key against this computer's name and then caches it through
        /// CustomerInfo.SetlicenseKey. Nothing here returns false: the method either reaches status
        /// = true or throws from the database call, and in that case CustomerInfo is left unchanged
        /// because it is updated only after RunProc returns.
        /// </summary>
        public static bool SaveLicense(string licenseKey)
        {
            bool status = false;
            using var _con = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME,false, new decimal(9999.0));
            _con.AddParam(licenseKey,"@LicenseNumber",SqlDbType.VarChar);
            _con.AddParam(HelperMethods.GetComputerName(),"@ComputerName",SqlDbType.VarChar);
            _con.RunProc("db_UpdateLicenseDetails");
            CustomerInfo.SetlicenseKey(licenseKey);
            status = true;
            _con.Close();
            return status;
        }
        /// <summary>
        /// Asks the licence service to activate a key for this machine and saves it locally only
        /// when the service reports success. Any exception from building the request, the HTTP
        /// call, reading the JSON or saving the key is logged, and the response built so far is
        /// returned instead of throwing.
        /// </summary>
        public static CommonResponse ActivateLicense(string licensekey)
        {
            CommonResponse mResponse = new CommonResponse();
            try
            {
                ActivateLicensePostAPI cls = new ActivateLicensePostAPI();
                CommonRequest req = new CommonRequest();
                req.machineName = HelperMethods.GetComputerName();
                req.license_key = licensekey;
                // The JSON body holds the machine name and the key. It is attached to the API
                // object's httpContent before the call, because licenseActivate is started with no
                // arguments.
                string sData = Newtonsoft.Json.JsonConvert.SerializeObject(req);
                cls.httpContent = new StringContent(sData, Encoding.UTF8, "application/json");
                // Task.Run runs the call on a thread-pool thread, and Wait blocks the caller until
                // it finishes. If the call faults, Wait throws an AggregateException, which the
                // catch below logs.
                Task<string> apiResponse = Task.Run(cls.licenseActivate);
                apiResponse.Wait();
                if(apiResponse != null && apiResponse.Result != null)
                {
                    // success is set to false before parsing so that it turns true only when both
                    // the server reply and SaveLicense succeed.
                    mResponse.success = false;
                    licensesResponse licesenRes = Newtonsoft.Json.JsonConvert.DeserializeObject<licensesResponse>(apiResponse.Result.ToString());
                    // Convert.ToBoolean reads a null success as false. If SaveLicense throws,
                    // success stays false and the message line below is skipped.
                    if (Convert.ToBoolean(licesenRes.success))
                        mResponse.success = SaveLicense(licensekey);
                    // The server's message is copied whether or not activation worked, so a caller
                    // can show the reason for a refusal.
                    mResponse.message = licesenRes.message;
                }
            }
            catch (Exception ex)
            {
                HelperMethods.addActionLog("Utils ActivateLicense Error: " + ex.Message);
            }
            return mResponse;
        }
        /// <summary>
        /// Checks a key with the licence service and returns the server's reply object as it is.
        /// When the reply reports success, the key is cached in CustomerInfo, but unlike
        /// ActivateLicense it is not written to the database. On an exception before a reply is
        /// read, the caller gets a new, empty CommonResponse.
        /// </summary>
        public static CommonResponse VerifyLicense(string LicesenKey)
        {
            CommonResponse mResponse = new CommonResponse();
            try
            {
                VerifyLicensePostAPI cls = new VerifyLicensePostAPI();
                ActivateLicenseRequest activateLicenseRequest = new ActivateLicenseRequest();
                activateLicenseRequest.machineName = HelperMethods.GetComputerName();
                activateLicenseRequest.license_key = LicesenKey;
                string sData = Newtonsoft.Json.JsonConvert.SerializeObject(activateLicenseRequest);
                cls.httpContent = new StringContent(sData, Encoding.UTF8, "application/json");
                Task<string> apiResponse = Task.Run(cls.licenseVerify);
                apiResponse.Wait();
                if (apiResponse != null && apiResponse.Result != null)
                {
                    // mResponse is replaced here, so a failure on the next line still returns the
                    // server's reply. If the body is the JSON literal null, mResponse becomes
                    // null, the next line throws, and the method logs the error and returns null.
                    mResponse = Newtonsoft.Json.JsonConvert.DeserializeObject<CommonResponse>(apiResponse.Result.ToString());
                    if (Convert.ToBoolean(mResponse.success))
                        CustomerInfo.SetlicenseKey(LicesenKey);
                }
            }
            catch (Exception ex)
            {
                HelperMethods.addActionLog("Utils VerifyLicense Error: " + ex.Message);
            }
            return mResponse;
            
        }
        /// <summary>
        /// Loads one customer by e-mail address through db_GetCustomerByEmail and copies each
        /// column into CustomerDetailsResponse as text. A DBNull value becomes an empty string,
        /// except that StoreID and CustomerID fall back to the defaults in Stores and
        /// CustomerTypeID falls back to "0". If several rows match, each row overwrites the
        /// previous one, so the last row wins; if no row matches, the new, unfilled response is
        /// returned. Nothing is caught here.
        /// </summary>
        public static CustomerDetailsResponse GetCustomerDetailByMail(string email)
        {
            CustomerDetailsResponse mResponse = new CustomerDetailsResponse();
            using var _conn = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME,false, new decimal(9999.0));
			_conn.AddParam(email,"@email",SqlDbType.NVarChar);
			_conn.RunProc("db_GetCustomerByEmail");
			// Reading a column name that the procedure does not return makes the reader's indexer
			// throw, so this column list must stay in step with the procedure's result set.
			while(_conn.sqlReader.Read()) {
                // A customer row with no store still gets a usable store ID from the configured
                // default, instead of an empty string.
                mResponse.StoreID = ((_conn.sqlReader["StoreID"] != DBNull.Value) ? (_conn.sqlReader["StoreID"].ToString()) : (CustomControls.Stores.StoreDefaultCustomerStoreID));
                // A missing customer type falls back to the text "0" rather than to an empty
                // string.
                mResponse.CustomerTypeID = ((_conn.sqlReader["CustomerTypeID"] != DBNull.Value) ? (_conn.sqlReader["CustomerTypeID"].ToString()) : "0");
				mResponse.Salutation = ((_conn.sqlReader["Salutation"] != DBNull.Value) ? (_conn.sqlReader["Salutation"].ToString()) : string.Empty);
				mResponse.FirstName = ((_conn.sqlReader["FirstName"] != DBNull.Value) ? (_conn.sqlReader["FirstName"].ToString()) : string.Empty);
				mResponse.LastName = ((_conn.sqlReader["LastName"] != DBNull.Value) ? (_conn.sqlReader["LastName"].ToString()) : string.Empty);
				mResponse.Company = ((_conn.sqlReader["Company"] != DBNull.Value) ? (_conn.sqlReader["Company"].ToString()) : string.Empty);
				mResponse.Address = ((_conn.sqlReader["Address"] != DBNull.Value) ? (_conn.sqlReader["Address"].ToString()) : string.Empty);
				mResponse.City = ((_conn.sqlReader["City"] != DBNull.Value) ? (_conn.sqlReader["City"].ToString()) : string.Empty);
				mResponse.ProvState = ((_conn.sqlReader["ProvState"] != DBNull.Value) ? (_conn.sqlReader["ProvState"].ToString()) : string.Empty);
				mResponse.PostalZip = ((_conn.sqlReader["PostalZip"] != DBNull.Value) ? (_conn.sqlReader["PostalZip"].ToString()) : string.Empty);
				mResponse.Country = ((_conn.sqlReader["Country"] != DBNull.Value) ? (_conn.sqlReader["Country"].ToString()) : string.Empty);
				mResponse.ShippingAddress = ((_conn.sqlReader["ShippingAddress"] != DBNull.Value) ? (_conn.sqlReader["ShippingAddress"].ToString()) : string.Empty);
				mResponse.ShippingCity = ((_conn.sqlReader["ShippingCity"] != DBNull.Value) ? (_conn.sqlReader["ShippingCity"].ToString()) : string.Empty);
				mResponse.ShippingProvState = ((_conn.sqlReader["ShippingProvState"] != DBNull.Value) ? (_conn.sqlReader["ShippingProvState"].ToString()) : string.Empty);
				mResponse.ShippingPostalZip = ((_conn.sqlReader["ShippingPostalZip"] != DBNull.Value) ? (_conn.sqlReader["ShippingPostalZip"].ToString()) : string.Empty);
				mResponse.ShippingCountry = ((_conn.sqlReader["ShippingCountry"] != DBNull.Value) ? (_conn.sqlReader["ShippingCountry"].ToString()) : string.Empty);
				mResponse.Phone1 = ((_conn.sqlReader["Phone1"] != DBNull.Value) ? (_conn.sqlReader["Phone1"].ToString()) : string.Empty);
				mResponse.Phone1Ext = ((_conn.sqlReader["Phone1Ext"] != DBNull.Value) ? (_conn.sqlReader["Phone1Ext"].ToString()) : string.Empty);
				mResponse.Phone2 = ((_conn.sqlReader["Phone2"] != DBNull.Value) ? (_conn.sqlReader["Phone2"].ToString()) : string.Empty);
				mResponse.Phone2Ext = ((_conn.sqlReader["Phone2Ext"] != DBNull.Value) ? (_conn.sqlReader["Phone2Ext"].ToString()) : string.Empty);
				mResponse.CellPhone = ((_conn.sqlReader["CellPhone"] != DBNull.Value) ? (_conn.sqlReader["CellPhone"].ToString()) : string.Empty);
				mResponse.Fax = ((_conn.sqlReader["Fax"] != DBNull.Value) ? (_conn.sqlReader["Fax"].ToString()) : string.Empty);
				mResponse.Email = ((_conn.sqlReader["Email"] != DBNull.Value) ? (_conn.sqlReader["Email"].ToString()) : string.Empty);
				mResponse.MailingList = ((_conn.sqlReader["MailingList"] != DBNull.Value) ? (_conn.sqlReader["MailingList"].ToString()) : string.Empty);
				// Non-text columns are turned into text with ToString, which uses the current
				// culture for dates and numbers, so this text can differ between machines with
				// different regional settings.
				mResponse.SinceDate = ((_conn.sqlReader["SinceDate"] != DBNull.Value) ? (_conn.sqlReader["SinceDate"].ToString()) : string.Empty);
				mResponse.LastDate = ((_conn.sqlReader["LastDate"] != DBNull.Value) ? (_conn.sqlReader["LastDate"].ToString()) : string.Empty);
				mResponse.Points = ((_conn.sqlReader["Points"] != DBNull.Value) ? (_conn.sqlReader["Points"].ToString()) : string.Empty);
				mResponse.StoreCredit = ((_conn.sqlReader["StoreCredit"] != DBNull.Value) ? (_conn.sqlReader["StoreCredit"].ToString()) : string.Empty);
				mResponse.AR = ((_conn.sqlReader["AR"] != DBNull.Value) ? (_conn.sqlReader["AR"].ToString()) : string.Empty);
				mResponse.ARLimit = ((_conn.sqlReader["ARLimit"] != DBNull.Value) ? (_conn.sqlReader["ARLimit"].ToString()) : string.Empty);
				mResponse.NumTransactions = ((_conn.sqlReader["NumTransactions"] != DBNull.Value) ? (_conn.sqlReader["NumTransactions"].ToString()) : string.Empty);
				mResponse.TotalCost = ((_conn.sqlReader["TotalCost"] != DBNull.Value) ? (_conn.sqlReader["TotalCost"].ToString()) : string.Empty);
				mResponse.TotalRevenue = ((_conn.sqlReader["TotalRevenue"] != DBNull.Value) ? (_conn.sqlReader["TotalRevenue"].ToString()) : string.Empty);
				mResponse.TotalProfit = ((_conn.sqlReader["TotalProfit"] != DBNull.Value) ? (_conn.sqlReader["TotalProfit"].ToString()) : string.Empty);
				mResponse.TotalReturnsValue = ((_conn.sqlReader["TotalReturnsValue"] != DBNull.Value) ? (_conn.sqlReader["TotalReturnsValue"].ToString()) : string.Empty);
				mResponse.Notes = ((_conn.sqlReader["Notes"] != DBNull.Value) ? (_conn.sqlReader["Notes"].ToString()) : string.Empty);
				mResponse.Tax1Exempt = ((_conn.sqlReader["Tax1Exempt"] != DBNull.Value) ? (_conn.sqlReader["Tax1Exempt"].ToString()) : string.Empty);
				mResponse.Tax1Number = ((_conn.sqlReader["Tax1Number"] != DBNull.Value) ? (_conn.sqlReader["Tax1Number"].ToString()) : string.Empty);
				mResponse.Tax2Exempt = ((_conn.sqlReader["Tax2Exempt"] != DBNull.Value) ? (_conn.sqlReader["Tax2Exempt"].ToString()) : string.Empty);
				mResponse.Tax2Number = ((_conn.sqlReader["Tax2Number"] != DBNull.Value) ? (_conn.sqlReader["Tax2Number"].ToString()) : string.Empty);
				mResponse.Tax3Exempt = ((_conn.sqlReader["Tax3Exempt"] != DBNull.Value) ? (_conn.sqlReader["Tax3Exempt"].ToString()) : string.Empty);
				mResponse.Tax3Number = ((_conn.sqlReader["Tax3Number"] != DBNull.Value) ? (_conn.sqlReader["Tax3Number"].ToString()) : string.Empty);
				mResponse.UseCustomInterestRate = ((_conn.sqlReader["UseCustomInterestRate"] != DBNull.Value) ? (_conn.sqlReader["UseCustomInterestRate"].ToString()) : string.Empty);
				mResponse.CustomInterestRate = ((_conn.sqlReader["CustomInterestRate"] != DBNull.Value) ? (_conn.sqlReader["CustomInterestRate"].ToString()) : string.Empty);
				mResponse.Active = ((_conn.sqlReader["Active"] != DBNull.Value) ? (_conn.sqlReader["Active"].ToString()) : string.Empty);
				mResponse.SubCustomerOnly = ((_conn.sqlReader["SubCustomerOnly"] != DBNull.Value) ? (_conn.sqlReader["SubCustomerOnly"].ToString()) : string.Empty);
				mResponse.SysTimeStamp = ((_conn.sqlReader["SysTimeStamp"] != DBNull.Value) ? (_conn.sqlReader["SysTimeStamp"].ToString()) : string.Empty);
				mResponse.LastUpdateTime = ((_conn.sqlReader["LastUpdateTime"] != DBNull.Value) ? (_conn.sqlReader["LastUpdateTime"].ToString()) : string.Empty);
				mResponse.rowguid = ((_conn.sqlReader["rowguid"] != DBNull.Value) ? (_conn.sqlReader["rowguid"].ToString()) : string.Empty);
				mResponse.EmailList = ((_conn.sqlReader["EmailList"] != DBNull.Value) ? (_conn.sqlReader["EmailList"].ToString()) : string.Empty);
				mResponse.LastUpdatedByClerkId = ((_conn.sqlReader["LastUpdatedByClerkId"] != DBNull.Value) ? (_conn.sqlReader["LastUpdatedByClerkId"].ToString()) : string.Empty);
				mResponse.LastUpdatedByClerkStoreId = ((_conn.sqlReader["LastUpdatedByClerkStoreId"] != DBNull.Value) ? (_conn.sqlReader["LastUpdatedByClerkStoreId"].ToString()) : string.Empty);
				mResponse.MemberID = ((_conn.sqlReader["MemberID"] != DBNull.Value) ? (_conn.sqlReader["MemberID"].ToString()) : string.Empty);
				mResponse.LastPaidToArDate = ((_conn.sqlReader["LastPaidToArDate"] != DBNull.Value) ? (_conn.sqlReader["LastPaidToArDate"].ToString()) : string.Empty);
				mResponse.FirstSaleClerkId = ((_conn.sqlReader["FirstSaleClerkId"] != DBNull.Value) ? (_conn.sqlReader["FirstSaleClerkId"].ToString()) : string.Empty);
				mResponse.FirstSaleClerkStoreId = ((_conn.sqlReader["FirstSaleClerkStoreId"] != DBNull.Value) ? (_conn.sqlReader["FirstSaleClerkStoreId"].ToString()) : string.Empty);
				mResponse.MemberSince = ((_conn.sqlReader["MemberSince"] != DBNull.Value) ? (_conn.sqlReader["MemberSince"].ToString()) : string.Empty);
				mResponse.FirstSaleStoreId = ((_conn.sqlReader["FirstSaleStoreId"] != DBNull.Value) ? (_conn.sqlReader["FirstSaleStoreId"].ToString()) : string.Empty);
				mResponse.GroupName = ((_conn.sqlReader["GroupName"] != DBNull.Value) ? (_conn.sqlReader["GroupName"].ToString()) : string.Empty);
				mResponse.SubGroupName = ((_conn.sqlReader["SubGroupName"] != DBNull.Value) ? (_conn.sqlReader["SubGroupName"].ToString()) : string.Empty);
				mResponse.SearchText = ((_conn.sqlReader["SearchText"] != DBNull.Value) ? (_conn.sqlReader["SearchText"].ToString()) : string.Empty);
				mResponse.LastUpdateTimeInfo = ((_conn.sqlReader["LastUpdateTimeInfo"] != DBNull.Value) ? (_conn.sqlReader["LastUpdateTimeInfo"].ToString()) : string.Empty);
				mResponse.LastUpdateTimeTransaction = ((_conn.sqlReader["LastUpdateTimeTransaction"] != DBNull.Value) ? (_conn.sqlReader["LastUpdateTimeTransaction"].ToString()) : string.Empty);
				mResponse.CustomerWebID = ((_conn.sqlReader["CustomerWebID"] != DBNull.Value) ? (_conn.sqlReader["CustomerWebID"].ToString()) : string.Empty);
				mResponse.LastResetRevenue = ((_conn.sqlReader["LastResetRevenue"] != DBNull.Value) ? (_conn.sqlReader["LastResetRevenue"].ToString()) : string.Empty);
				mResponse.LastEmailARDate = ((_conn.sqlReader["LastEmailARDate"] != DBNull.Value) ? (_conn.sqlReader["LastEmailARDate"].ToString()) : string.Empty);
				mResponse.SMSList = ((_conn.sqlReader["SMSList"] != DBNull.Value) ? (_conn.sqlReader["SMSList"].ToString()) : string.Empty);
				mResponse.AutoEmailInvoice = ((_conn.sqlReader["AutoEmailInvoice"] != DBNull.Value) ? (_conn.sqlReader["AutoEmailInvoice"].ToString()) : string.Empty);
				mResponse.AutoSMSTextInvoice = ((_conn.sqlReader["AutoSMSTextInvoice"] != DBNull.Value) ? (_conn.sqlReader["AutoSMSTextInvoice"].ToString()) : string.Empty);
				mResponse.Notifier = ((_conn.sqlReader["Notifier"] != DBNull.Value) ? (_conn.sqlReader["Notifier"].ToString()) : string.Empty);
				mResponse.PassHolder = ((_conn.sqlReader["PassHolder"] != DBNull.Value) ? (_conn.sqlReader["PassHolder"].ToString()) : string.Empty);
				mResponse.SalesClerk = ((_conn.sqlReader["SalesClerk"] != DBNull.Value) ? (_conn.sqlReader["SalesClerk"].ToString()) : string.Empty);
				mResponse.AutoPrintPackingSlip = ((_conn.sqlReader["AutoPrintPackingSlip"] != DBNull.Value) ? (_conn.sqlReader["AutoPrintPackingSlip"].ToString()) : string.Empty);
				mResponse.AutoPrintGiftReceipt = ((_conn.sqlReader["AutoPrintGiftReceipt"] != DBNull.Value) ? (_conn.sqlReader["AutoPrintGiftReceipt"].ToString()) : string.Empty);
				mResponse.EmailVerified = ((_conn.sqlReader["EmailVerified"] != DBNull.Value) ? (_conn.sqlReader["EmailVerified"].ToString()) : string.Empty);
				mResponse.LicenseExpiration = ((_conn.sqlReader["LicenseExpiration"] != DBNull.Value) ? (_conn.sqlReader["LicenseExpiration"].ToString()) : string.Empty);
				mResponse.ShippingCounty = ((_conn.sqlReader["ShippingCounty"] != DBNull.Value) ? (_conn.sqlReader["ShippingCounty"].ToString()) : string.Empty);
				mResponse.CustomerNameWithCompany = ((_conn.sqlReader["CustomerNameWithCompany"] != DBNull.Value) ? (_conn.sqlReader["CustomerNameWithCompany"].ToString()) : string.Empty);
				mResponse.Picture = ((_conn.sqlReader["Picture"] != DBNull.Value) ? (_conn.sqlReader["Picture"].ToString()) : string.Empty);
				mResponse.CustomerTypeName = ((_conn.sqlReader["CustomerTypeName"] != DBNull.Value) ? (_conn.sqlReader["CustomerTypeName"].ToString()) : string.Empty);
				mResponse.StdVarAll = _conn.sqlReader["StdVarAll"].ToString() == "1";
				mResponse.CardVarAll = _conn.sqlReader["CardVarAll"].ToString() == "1";
				mResponse.PostSubIssues = _conn.sqlReader["PostSubIssues"].ToString() == "1";
                // CustomerID is read last and, like StoreID, falls back to a store default rather
                // than to an empty string, so a row with a null ID still yields an ID.
                mResponse.CustomerID = ((_conn.sqlReader["CustomerID"] != DBNull.Value) ? (_conn.sqlReader["CustomerID"].ToString()) : CustomControls.Stores.StoreDefaultCustomerID);
			}
			// An exception while reading skips this Close, but the using declaration still
			// disposes _conn when the method exits.
			_conn.Close();
            return mResponse;
        }
    }
}

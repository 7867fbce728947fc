/*
 * Static helpers that connect the comic-shop add-on to the point-of-sale database and the online
 * store. AddSkuToTransaction reads a SKU's description, cost, prices and tax flags with one stored
 * procedure, writes them as a new line of an existing transaction with another, then runs an
 * inventory procedure for that SKU. UpdateSubscriptionStatus builds a JSON request from
 * GetDomainName and GetPath, which both split the shared WCMethods.StoreUrl, and posts it
 * synchronously to the licensing service. RunDefault applies the embedded upgrade scripts, and
 * getVariationSku creates a variation SKU inside a database transaction and can flag it as hidden.
 */
using CustomControls;
using Newtonsoft.Json;
using PopupComic.Properties;
using QuariRel.Shared;
using ShoppingCarts;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace QuariRel
{
    internal static partial class Utils
    {
        /// <summary>
        /// Adds qty units of the SKU in Msg to the transaction whose GUID string is id, with
        /// serialNo and a status taken from type. The lookup uses its own SQLCtrl, which is closed
        /// before the insert opens a second one.
        /// </summary>
        public static void AddSkuToTransaction(string id, string Msg, string serialNo, int strid, int qty,string type)
        {
            // These defaults are inserted unchanged when GetSku_BySku returns no row: an empty
            // description, zero cost and prices, and no tax flags.
            string Description = string.Empty;
            decimal AvgCost = 0m;
            decimal Price = 0m, SlistPrice = 0m;
            bool Taxable1 = false, Taxable2 = false, Taxable3 = false;

            using (CustomControls.SQLCtrl tranInfo = new CustomControls.SQLCtrl(false, false, 2m))
            {
                // The lookup uses the current Stores.StoreID, while the insert below uses the
                // caller's strid, so the two can name different stores.
                tranInfo.AddParam(Msg, "@Sku", SqlDbType.NVarChar);
                tranInfo.AddParam(CustomControls.Stores.StoreID, "@StoreID", SqlDbType.Int);
                tranInfo.AddParam(DBNull.Value, "@TransactionGUID", SqlDbType.UniqueIdentifier);
                tranInfo.AddParam(CustomControls.Stores.WebStoreID, "@WebStoreID", SqlDbType.Int);
                tranInfo.RunProc("GetSku_BySku");

                // Only the first row is read. Money columns are rounded to two places with
                // Math.Round's default midpoint-to-even rule, so an AvgCost of 3.456 becomes 3.46
                // and 2.345 becomes 2.34.
                if (tranInfo.sqlReader.Read())
                {
                    Description = tranInfo.sqlReader["Description"].ToString();
                    AvgCost = Math.Round(Convert.ToDecimal(tranInfo.sqlReader["AvgCost"]), 2);
                    Price = Math.Round(Convert.ToDecimal(tranInfo.sqlReader["CurrentPrice"]), 2);
                    // The Price1 column is sent below as @SystemPrice, while CurrentPrice fills
                    // both @Price1 and @Price.
                    SlistPrice = Math.Round(Convert.ToDecimal(tranInfo.sqlReader["Price1"]), 2);
                    Taxable1 = Convert.ToBoolean(tranInfo.sqlReader["Taxable1"]);
                    Taxable2 = Convert.ToBoolean(tranInfo.sqlReader["Taxable2"]);
                    Taxable3 = Convert.ToBoolean(tranInfo.sqlReader["Taxable3"]);
                }
                tranInfo.Close();
            }

            using (CustomControls.SQLCtrl transaction = new CustomControls.SQLCtrl(false, false, 2m))
            {
                // new Guid(id) throws FormatException when id is not a GUID string, before
                // anything is inserted. Only tgParam.Value is passed on, as @TransactionGUID and
                // as @refRowGuid.
                SqlParameter tgParam = null;
                tgParam = new SqlParameter("@TransactionGUID", SqlDbType.UniqueIdentifier);
                tgParam.Direction = ParameterDirection.InputOutput;
                tgParam.Value = new System.Guid(id);

                transaction.Parameters.Clear();
                // Every line goes in with line number 1. Tax amounts, rates and taxable amounts
                // are zero and tax codes are empty, so only the three Taxable flags come from the
                // lookup.
                transaction.AddParam(1, "@LineNumber", SqlDbType.Int);
                transaction.AddParam(strid, "@StoreID", SqlDbType.Int);
                transaction.AddParam(tgParam.Value, "@TransactionGUID", SqlDbType.UniqueIdentifier);
                transaction.AddParam(strid, "@TransactionStoreID", SqlDbType.Int);
                transaction.AddParam(Msg, "@Sku", SqlDbType.NVarChar);
                transaction.AddParam(string.Empty, "@Dim1Alias", SqlDbType.NVarChar);
                transaction.AddParam(string.Empty, "@Dim2Alias", SqlDbType.NVarChar);
                transaction.AddParam(string.Empty, "@Dim3Alias", SqlDbType.NVarChar);
                transaction.AddParam(string.Empty, "@Dim4Alias", SqlDbType.NVarChar);
                transaction.AddParam(Description, "@Description", SqlDbType.NVarChar);
                transaction.AddParam(AvgCost, "@AvgCost", SqlDbType.Decimal);
                transaction.AddParam(Convert.ToDecimal(qty), "@Qty", SqlDbType.Decimal);
                transaction.AddParam(Convert.ToDecimal(0), "@QtyBackOrder", SqlDbType.Decimal);
                transaction.AddParam(Price, "@Price1", SqlDbType.Decimal);
                transaction.AddParam(SlistPrice, "@SystemPrice", SqlDbType.Decimal);
                transaction.AddParam(Price, "@Price", SqlDbType.Decimal);
                transaction.AddParam(string.Empty, "@Location", SqlDbType.NVarChar);
                // A cashier ID or cashier store ID of 0 is replaced by 1, so the line always
                // carries a nonzero clerk and clerk store.
                transaction.AddParam(CustomControls.Users.CurrentCashierID == 0 ? 1 : CustomControls.Users.CurrentCashierID, "@SalesClerkID", SqlDbType.Int);
                transaction.AddParam(CustomControls.Users.CurrentCashierStoreID == 0 ? 1 : CustomControls.Users.CurrentCashierStoreID, "@SalesClerkStoreID", SqlDbType.Int);
                transaction.AddParam(Taxable1, "@Taxable1", SqlDbType.Bit);
                transaction.AddParam(Taxable2, "@Taxable2", SqlDbType.Bit);
                transaction.AddParam(Taxable3, "@Taxable3", SqlDbType.Bit);
                transaction.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxAmount1", SqlDbType.Decimal);
                transaction.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxAmount2", SqlDbType.Decimal);
                transaction.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxAmount3", SqlDbType.Decimal);
                transaction.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxRate1", SqlDbType.Decimal);
                transaction.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxRate2", SqlDbType.Decimal);
                transaction.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxRate3", SqlDbType.Decimal);
                transaction.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxableAmount1", SqlDbType.Decimal);
                transaction.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxableAmount2", SqlDbType.Decimal);
                transaction.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxableAmount3", SqlDbType.Decimal);
                transaction.AddParam(string.Empty, "@TaxCode1", SqlDbType.NVarChar);
                transaction.AddParam(string.Empty, "@TaxCode2", SqlDbType.NVarChar);
                transaction.AddParam(string.Empty, "@TaxCode3", SqlDbType.NVarChar);
                transaction.AddParam(HelperMethods.ConvertToDecimal(0), "@Points", SqlDbType.Decimal);
                transaction.AddParam(HelperMethods.ConvertToDecimal(0), "@Spiff", SqlDbType.Decimal);
                transaction.AddParam(string.Empty, "@Note", SqlDbType.NVarChar);
                transaction.AddParam(0, "@DiscountReasonCodeId", SqlDbType.Int);
                transaction.AddParam(string.Empty, "@DisCountReasonCodeDetail", SqlDbType.NVarChar);
                transaction.AddParam(tgParam.Value, "@refRowGuid", SqlDbType.UniqueIdentifier);
                transaction.AddParam(serialNo, "@SerialNumber", SqlDbType.NVarChar);
                SqlParameter pDetailRowGuidParam = null;
                pDetailRowGuidParam = new SqlParameter("@RowGuid", SqlDbType.UniqueIdentifier);
                pDetailRowGuidParam.Direction = ParameterDirection.InputOutput;
                // Each call makes a new random row GUID; GUID parsing ignores case, so
                // upper-casing the string leaves the value unchanged.
                pDetailRowGuidParam.Value = new Guid(Guid.NewGuid().ToString().ToUpper());
                transaction.AddParam(pDetailRowGuidParam);
                transaction.AddParam(string.Empty, "@SpecialPointsName", SqlDbType.NVarChar);
                // The type "SpecialOrders" is stored as the status "OnSpecialOrder"; any other
                // type is stored unchanged.
                if (type == "SpecialOrders")
                {
                    transaction.AddParam("OnSpecialOrder", "@ItemStatus", SqlDbType.NVarChar);
                }
                else
                {
                    transaction.AddParam(type, "@ItemStatus", SqlDbType.NVarChar);
                }
                transaction.AddParam(string.Empty, "@LeadingSku", SqlDbType.NVarChar);
                transaction.AddParam(string.Empty, "@SkuOption", SqlDbType.NVarChar);
                transaction.AddParam(string.Empty, "@DisplayGroup", SqlDbType.NVarChar);

                bool weResult = transaction.RunProc("InsertTransactionDetails");

                // Clearing first means none of the insert's parameters are sent to
                // ResetInventoryQuantitiesBySku, which gets only @Sku. It runs only after the
                // insert has been sent.
                transaction.Parameters.Clear();
                transaction.AddParam(Msg, "@Sku", SqlDbType.NVarChar);
                transaction.RunProc("ResetInventoryQuantitiesBySku");
                transaction.Close();
            }
        }
        /// <summary>
        /// Each call replaces the shared timer1 field with a new timer wired to setstatus; a timer
        /// from an earlier call is not stopped here. System.Timers.Timer repeats by default and
        /// raises Elapsed on a thread-pool thread, not the Windows Forms thread.
        /// </summary>
        public static void StartStatusTimer()
        {
            timer1 = new System.Timers.Timer();
            timer1.Elapsed += new System.Timers.ElapsedEventHandler(setstatus);
            timer1.Interval = 600000; // 10 mins in milliseconds

            timer1.Start();
        }
        /// <summary>
        /// Posts the series code, email, status and source to the licensing service for this
        /// installation, which is identified by domain name, path and CustomerInfo.licenseKey, and
        /// returns the parsed reply. If the POST yields no result, an empty response object is
        /// returned and nothing is logged.
        /// </summary>
        public static RestHelperEntity.WooCommerceSubscriptionResponse UpdateSubscriptionStatus(string seriesCode, string userEmail, int status, int source)
        {
            using (RestApiManager authClient = new RestApiManager(Constants.BaseUrl))
            {
                RestHelperEntity.WooCommerceSubscriptionResponse subscribeResult = new RestHelperEntity.WooCommerceSubscriptionResponse();
                //pass domain name, path to verify the license for installed application
                RestHelperEntity.SubscribeProductStatus info = new RestHelperEntity.SubscribeProductStatus();
                info.domain_name = GetDomainName();
                info.path = GetPath();
                info.user_email = userEmail;
                info.series_code = seriesCode;
                info.status = status;
                info.source = source;
                info.license_key = CustomerInfo.licenseKey;
                info.internal_request = true;
                var json = JsonConvert.SerializeObject(info);
                authClient.httpContent = new StringContent(json, System.Text.Encoding.UTF8, "application/json");
                // Task.Run starts the POST on a thread-pool thread and Wait blocks the caller
                // until it ends; an exception inside it surfaces from Wait as an
                // AggregateException.
                var restRawResult = Task.Run(() => authClient.CallPostMethodWithCarrier<string>());
                restRawResult.Wait();
                if (restRawResult != null && restRawResult.Result != null)
                {
                    subscribeResult = JsonConvert.DeserializeObject<RestHelperEntity.WooCommerceSubscriptionResponse>(restRawResult.Result.ToString());

                    // The log entry records the customer email from CustomerInfo, not the
                    // userEmail that was sent.
                    AddAPILog(DateTime.Now, Convert.ToBoolean(subscribeResult.success), "UpdateSubscriptionStatus " + seriesCode + " status:" + status + " source:" + source + " user_email:" + CustomerInfo.CustomerEmail, subscribeResult.message);
                }

                return subscribeResult;

            }
        }

        public static string GetDomainName()
        {
            string sDomainName = string.Empty;
            if (string.IsNullOrEmpty(WCMethods.StoreUrl)) return sDomainName;
            string url = string.Empty;
            if (WCMethods.StoreUrl.Contains("https://"))
            {
                url = WCMethods.StoreUrl.Replace("https://", string.Empty);
            }
            else if (WCMethods.StoreUrl.Contains("https:/"))
            {
                url = WCMethods.StoreUrl.Replace("https:/", string.Empty);
            }
            else if (WCMethods.StoreUrl.Contains("http://"))
            {
                url = WCMethods.StoreUrl.Replace("http://", string.Empty);
            }
            if (url.EndsWith("/"))
            {
                sDomainName = url.Remove(url.Length - 1);
                // Slashes are counted before the trailing one was dropped, so a count above 1
                // means a segment remains to strip.
                if (url.ToCharArray().Count(x => (x == '/')) > 1)
                {
                    string D1 = sDomainName.Substring(sDomainName.LastIndexOf("/") + 1);
                    sDomainName = sDomainName.Substring(0, sDomainName.LastIndexOf("/"));
                }
            }
            else if (url.LastIndexOf("/") > -1)
            {
                string D1 = url.Substring(url.LastIndexOf("/") + 1);
                if (!string.IsNullOrWhiteSpace(D1))
                {
                    sDomainName = url.Substring(0, url.LastIndexOf("/"));
                }
            }
            else if (string.IsNullOrWhiteSpace(sDomainName))
            {
                sDomainName = url;
            }

            return sDomainName;
        }

        public static string GetPath()
        {
            string spath = string.Empty;
            if (string.IsNullOrEmpty(WCMethods.StoreUrl)) return spath;
            string url = string.Empty;
            if (WCMethods.StoreUrl.Contains("https://"))
            {
                url = WCMethods.StoreUrl.Replace("https://", string.Empty);
            }
            else if (WCMethods.StoreUrl.Contains("https:/"))
            {
                url = WCMethods.StoreUrl.Replace("https:/", string.Empty);
            }
            else if (WCMethods.StoreUrl.Contains("http://"))
            {
                url = WCMethods.StoreUrl.Replace("http://", string.Empty);
            }
            if (url.EndsWith("/"))
            {
                string sDomainName = url.Remove(url.Length - 1);
                if (url.ToCharArray().Count(x => (x == '/')) > 1)
                {
                    spath = sDomainName.Substring(sDomainName.LastIndexOf("/") + 1);
                }
            }
            else if (url.LastIndexOf("/") > -1)
            {
                spath = url.Substring(url.LastIndexOf("/") + 1);
            }

            return spath;
        }

        /// <summary>
        /// Runs the Upgrade batch, then the CreateSP batch, then the db_AddDefaultAttributeType
        /// procedure, in that fixed order. The first exception stops the remaining steps; it is
        /// written to the action log and as a failure through AddAPILog, and is not
        /// rethrown.
        /// </summary>
        public static void RunDefault()
        {
            try
            {
                CommonShare.RunSQL sqlRun = new CommonShare.RunSQL(CustomControls.DBConnections.DB_IP, CustomControls.DBConnections.DB_USER,
                CustomControls.DBConnections.DB_PASS, CustomControls.DBConnections.DB_NAME);

                sqlRun.RunSQLBatch(Resources.Upgrade, "Upgrade");
                sqlRun.RunSQLBatch(Resources.CreateSP, "CreateSP");

                using (CustomControls.SQLCtrl tranAddDefault = new CustomControls.SQLCtrl(CustomControls.DBConnections.DB_IP, CustomControls.DBConnections.DB_USER,
                    CustomControls.DBConnections.DB_PASS, CustomControls.DBConnections.DB_NAME, false, 9999m))
                {
                    bool weResult = tranAddDefault.RunProc("db_AddDefaultAttributeType");
                    tranAddDefault.Close();
                }
            }
            catch (Exception ex)
            {
                HelperMethods.addActionLog("Utils RunDefault Error: " + ex.Message);
                AddAPILog(DateTime.Now, false, ex.Message, "RunDefault Main try catch block ");
            }

        }
        /// <summary>
        /// Calls CreateVariationSku for the base sku, detail and requested variationSku inside a
        /// database transaction and returns the VariationSku read back. Without HideSku every row
        /// overwrites created_sku, so the last row wins.
        /// </summary>
        private static string getVariationSku(string sku, string detail, string variationSku, bool HideSku)
        {
            string created_sku = "";
            try
            {
                using (CustomControls.SQLCtrl transaction = new CustomControls.SQLCtrl(false, false, 1))
                {
                    transaction.BeginTransaction();


                    transaction.AddParam(sku, "@Sku", SqlDbType.NVarChar);
                    transaction.AddParam(variationSku, "@variationSku", SqlDbType.NVarChar);
                    transaction.AddParam(detail, "@VariationDetail", SqlDbType.NVarChar);
                    transaction.AddParam(CustomControls.Stores.StoreID, "@StoreID", SqlDbType.Int);
                    transaction.RunProc("CreateVariationSku");

                    while (transaction.sqlReader.Read())
                    {
                        created_sku = transaction.sqlReader["VariationSku"].ToString();

                        // A result starting with "Existing:" keeps that prefix and is never
                        // hidden. A new SKU such as "ABC-1" gets the Global_Settings entry
                        // "HideVar_ABC-1" set to "Y", and reading stops at that row.
                        if (HideSku && !created_sku.StartsWith("Existing:"))
                        {
                            transaction.Parameters.Clear();
                            transaction.AddParam("Global_Settings", "@table", SqlDbType.NVarChar);
                            transaction.AddParam("HideVar_" + created_sku, "@pkey", SqlDbType.NVarChar);
                            transaction.AddParam("StringValue", "@name", SqlDbType.NVarChar);
                            transaction.AddParam("Y", "@value", SqlDbType.NVarChar);
                            transaction.RunProc("SetAttribute");
                            break;
                        }


                    }


                    transaction.Commit();
                    transaction.Close();
                }

            }
            catch (Exception ex)
            {
                // An exception skips Commit and is not rethrown; the method then returns an empty
                // SKU, as the variation was not created.
                var Message = ex.Message;
                created_sku = "";
            }

            return created_sku;
        }
    }
}

/*
 * Pulls pending web-store subscriptions from the subscription service and turns each one into
 * point-of-sale records, or removes the web order when the item's status is not "1".
 * CreteWooCommerceOrders drives the pass. It fetches the list, matches the customer by email and
 * then by website ID, records the subscription, collects the qualifying issues and hands them to
 * createOrder. CreateOrderForWeb with a transaction type builds one
 * unfinalized transaction from the upcoming SKUs of a series. It reuses an existing transaction
 * when the SubscriptionSeriesCode attribute already links one to the customer. uploadWooPOSOrder
 * pushes a transaction to the web store and reports the new web order ID back to the service,
 * using the license key that CreteWooCommerceOrders fetches and keeps in CustomerInfo.
 */
using CommonShare;
using CustomControls;
using Newtonsoft.Json;
using static QuariRel.Shared.RestHelperEntity;
using PosFront;
using ReportLib;
using ShoppingCarts;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.Net.Http.Headers;

namespace QuariRel
{
    internal static partial class Utils
    {
        /// <summary>
        /// Runs one import pass over the service's pending web-store subscriptions and returns
        /// nothing, so every outcome shows only in the database, the web store, the service and the
        /// logs.
        /// </summary>
        public static void CreteWooCommerceOrders(bool isTask)
        {
            try
            {
                // The loop acts as a guard, not a repeat: it is entered only when a store URL is
                // set, and the break at its end means the body runs at most once per call.
                while (!string.IsNullOrWhiteSpace(WCMethods.StoreUrl))
                {
                    // A missing license key is looked up through GetLicense and stored with
                    // CustomerInfo.SetlicenseKey, so later calls and uploadWooPOSOrder read it
                    // from CustomerInfo.
                    if (string.IsNullOrWhiteSpace(CustomerInfo.licenseKey))
                    {
                        CustomerInfo.SetlicenseKey(GetLicense());
                    }
                    // If no key could be obtained, the pass ends here without calling the service,
                    // because every request below carries the key.
                    if (string.IsNullOrWhiteSpace(CustomerInfo.licenseKey)) break;
                    // Get pending subscriptions
                    using (var httpContent = new StringContent(JsonConvert.SerializeObject(new usersSubscriptionRequest()
                    {
                        license_key = CustomerInfo.licenseKey,
                        domain = GetDomainName(),
                        path = GetPath(),
                        source = Convert.ToInt32(SubscriptionSource.wpwc),
                        status = Convert.ToInt32(SubscriptionStatus.Pending),
                        order_by = "id"
                    }), Encoding.UTF8, "application/json"))
                    {
                        // The request asks for this license, domain and path's subscriptions from
                        // the wpwc source in Pending status, ordered by id. Task.Run starts the
                        // call on a thread-pool thread, so the blocking Wait below does not depend
                        // on the calling thread's synchronization context to finish.
                        var response = Task.Run(() => QuariRel.PopupComic.ApiManager.PostAsync(OrderList.getSubscriptionApiUrl(), httpContent));
                        // Blocks until the service answers. A failed call surfaces here as an
                        // AggregateException and reaches the outer handler, which only logs it.
                        response.Wait();
                        // Only a non-null reply is parsed; a null result ends the pass with
                        // nothing processed.
                        if (response != null && response.Result != null)
                        {
                            try
                            {
                                // The reply text is read as a UserSubscriptionResponse. A
                                // malformed reply, or any exception from the per-item work below,
                                // lands in the catch at the end, which logs it; the remaining
                                // items are left for the next pass.
                                var data = JsonConvert.DeserializeObject<UserSubscriptionResponse>(response.Result.ToString());
                                // When success is false, every returned item is ignored.
                                if (data.success)
                                {
                                    // Items are handled one at a time in the order the service
                                    // returned them, and each item's database and web-store work
                                    // finishes before the next item begins.
                                    foreach (var item in data.data)
                                    {
                                        // Items whose status string is exactly "1" go through
                                        // customer matching and order creation. Every other status
                                        // value goes to the branch that deletes the web order and
                                        // reports it back.
                                        if (item.status == "1")
                                        {
                                            // The customer is matched first by the item's email
                                            // address. The website user ID, with an empty second
                                            // argument, is tried only when the email finds no
                                            // CustomerID.
                                            CustomerDetailsResponse customerDetails = GetCustomerDetailByMail(item.user_email);
                                            if (string.IsNullOrWhiteSpace(customerDetails.CustomerID))
                                            {
                                                customerDetails = getCustomerDetails(item.user_id, string.Empty);
                                            }

                                            // With no matching customer, the item is passed over:
                                            // nothing is written locally and nothing is reported
                                            // to the service for it.
                                            if (!string.IsNullOrWhiteSpace(customerDetails.CustomerID))
                                            {
                                                // listItem keeps an empty _Id unless the check
                                                // procedure returns a row, and that _Id gates all
                                                // the writes below.
                                                SubscriptionItems listItem = new SubscriptionItems();

                                                SQLCtrl sqlCustomer = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 9999);
                                                using (sqlCustomer)
                                                {
                                                    // The check is limited to this customer, the item's
                                                    // series code and the Subscription status type.
                                                    sqlCustomer.AddParam(Convert.ToInt32(customerDetails.CustomerID), "@CustomerID", SqlDbType.Int);
                                                    sqlCustomer.AddParam(item.series_code, "@SeriesCode", SqlDbType.NVarChar);
                                                    sqlCustomer.AddParam(Convert.ToInt32(CustomerInfo.TransactionType.Subscription), "@StatusTypeId", SqlDbType.Int);
                                                    sqlCustomer.RunProc("db_CheckSubscriptonExistByCustomer");
                                                    // Every returned row overwrites listItem, so with
                                                    // several rows the last one wins. The quantity
                                                    // always comes from the web item's order_qty, never
                                                    // from the database row.
                                                    while (sqlCustomer.sqlReader.Read())
                                                    {
                                                        listItem._Id = sqlCustomer.sqlReader["_Id"].ToString();
                                                        listItem.SeriesNo = sqlCustomer.sqlReader["SeriesCode"].ToString();
                                                        // Only this description passes through
                                                        // ReplaceUnicodeCharacters; the issue descriptions
                                                        // gathered below are used as stored.
                                                        listItem.Description = ReplaceUnicodeCharacters(sqlCustomer.sqlReader["Description"].ToString());
                                                        listItem.Qty = Convert.ToInt32(item.order_qty);
                                                    }
                                                    sqlCustomer.Close();
                                                    sqlCustomer.Dispose();
                                                }
                                                // Nothing is saved or ordered unless the series
                                                // check returned a row for this customer.
                                                if (!string.IsNullOrWhiteSpace(listItem._Id))
                                                {
                                                    // Records the subscription with the web quantity,
                                                    // the customer and store IDs, and the StdVarAll,
                                                    // CardVarAll and PostSubIssues flags passed through
                                                    // Convert.ToInt32, so true becomes 1 and false 0.
                                                    // This happens before the issue list is collected.
                                                    AddCustomerSeriesExist(0, listItem._Id, false, listItem.SeriesNo, listItem.Description, Convert.ToInt32(listItem.Qty), 0, 0, 1, Convert.ToInt32(customerDetails.StdVarAll), Convert.ToInt32(customerDetails.CardVarAll), 0, Convert.ToInt32(customerDetails.PostSubIssues), Convert.ToInt32(customerDetails.CustomerID), Convert.ToInt32(CustomerInfo.TransactionType.Subscription), Convert.ToInt32(customerDetails.StoreID), 0);

                                                    // subItemLits collects the issues to order. It may
                                                    // end up empty and is still passed on below.
                                                    List<SubscriptionItems> subItemLits = new List<SubscriptionItems>();
                                                    SQLCtrl sqlCustomerBasics = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 9999);
                                                    using (sqlCustomerBasics)
                                                    {
                                                        sqlCustomerBasics.Parameters.Clear();
                                                        // No series code is passed, so the rows are whatever
                                                        // the procedure returns for this customer, store and
                                                        // Subscription status type, not only those for
                                                        // item.series_code.
                                                        sqlCustomerBasics.AddParam(customerDetails.CustomerID, "@CustomerID", SqlDbType.Int);
                                                        sqlCustomerBasics.AddParam(Convert.ToInt32(customerDetails.StoreID), "@CustomerStoreID", SqlDbType.Int);
                                                        sqlCustomerBasics.AddParam(Convert.ToInt32(CustomerInfo.TransactionType.Subscription), "@StatusType", SqlDbType.Int);
                                                        sqlCustomerBasics.RunProc("db_GetSubscriptionBySeriesCodeByCustomer");
                                                        while (sqlCustomerBasics.sqlReader.Read())
                                                        {
                                                            // Each row's foc_date yields two values: focDateNew,
                                                            // the en-US MM/dd/yyyy text stored on the item, and
                                                            // focDateTime, used in the qualifying test further
                                                            // down. Both stay empty and null when the column is
                                                            // blank or cannot be parsed.
                                                            string focDateNew = string.Empty;
                                                            DateTime? focDateTime = null;
                                                            if (!string.IsNullOrWhiteSpace(sqlCustomerBasics.sqlReader["foc_date"].ToString()))
                                                            {
                                                                try
                                                                {
                                                                    // Text containing a "T" is treated as a date and
                                                                    // time such as yyyy-MM-ddTHH:mm:ss. Replacing the T
                                                                    // with a space lets Convert.ToDateTime parse it
                                                                    // under the current culture.
                                                                    if (sqlCustomerBasics.sqlReader["foc_date"].ToString().Contains("T"))
                                                                    {
                                                                        focDateNew = Convert.ToDateTime(sqlCustomerBasics.sqlReader["foc_date"].ToString().Replace("T", " ")).ToString("MM/dd/yyyy", CultureInfo.CreateSpecificCulture("en-US")).ToString();
                                                                        focDateTime = Convert.ToDateTime(sqlCustomerBasics.sqlReader["foc_date"].ToString().Replace("T", " "));
                                                                    }
                                                                    else
                                                                    {
                                                                        DateTime parsedDate;
                                                                        // Other text is accepted only in the exact two-digit
                                                                        // month, two-digit day, four-digit year form with no
                                                                        // time part. Any other shape leaves both values
                                                                        // unset without throwing, so the catch below is
                                                                        // reached only from the T branch.
                                                                        if (DateTime.TryParseExact(sqlCustomerBasics.sqlReader["foc_date"].ToString(), "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out parsedDate))
                                                                        {
                                                                            focDateNew = parsedDate.ToString("MM/dd/yyyy", CultureInfo.CreateSpecificCulture("en-US")).ToString();
                                                                            focDateTime = parsedDate;
                                                                        }
                                                                    }
                                                                }
                                                                catch (Exception exdate)
                                                                {
                                                                    try
                                                                    {
                                                                        // A format failure is retried by converting the raw
                                                                        // column object instead of its text, which succeeds
                                                                        // when the column already holds a DateTime.
                                                                        if (exdate.Message.Contains("String was not recognized as a valid "))
                                                                        {
                                                                            var focDate = Convert.ToDateTime(sqlCustomerBasics.sqlReader["foc_date"]);
                                                                            // The converted value is round-tripped through its
                                                                            // current-culture text before formatting, and the
                                                                            // same conversion is repeated to fill focDateTime.
                                                                            focDate = Convert.ToDateTime(focDate.ToString());
                                                                            focDateNew = focDate.ToString("MM/dd/yyyy", CultureInfo.CreateSpecificCulture("en-US")).ToString();
                                                                            focDate = Convert.ToDateTime(sqlCustomerBasics.sqlReader["foc_date"]);
                                                                            focDateTime = Convert.ToDateTime(focDate.ToString());
                                                                        }
                                                                    }
                                                                    catch (Exception ex)
                                                                    {
                                                                        // A second failure leaves the issue without a FOC
                                                                        // date, so it can still qualify through its ship
                                                                        // date or stock on hand.
                                                                        focDateNew = string.Empty;
                                                                        focDateTime = null;
                                                                    }
                                                                }
                                                            }

                                                            // ship_date goes through the same rules as foc_date
                                                            // and fills shipDateNew and shipDateTime.
                                                            string shipDateNew = string.Empty;
                                                            DateTime? shipDateTime = null;
                                                            if (!string.IsNullOrWhiteSpace(sqlCustomerBasics.sqlReader["ship_date"].ToString()))
                                                            {
                                                                try
                                                                {
                                                                    if (sqlCustomerBasics.sqlReader["ship_date"].ToString().Contains("T"))
                                                                    {
                                                                        shipDateNew = Convert.ToDateTime(sqlCustomerBasics.sqlReader["ship_date"].ToString().Replace("T", " ")).ToString("MM/dd/yyyy", CultureInfo.CreateSpecificCulture("en-US")).ToString();
                                                                        shipDateTime = Convert.ToDateTime(sqlCustomerBasics.sqlReader["ship_date"].ToString().Replace("T", " "));
                                                                    }
                                                                    else
                                                                    {
                                                                        DateTime parsedDate;
                                                                        if (DateTime.TryParseExact(sqlCustomerBasics.sqlReader["ship_date"].ToString(), "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out parsedDate))
                                                                        {
                                                                            // The text is parsed a second time with ParseExact
                                                                            // to build the display string; the result equals
                                                                            // parsedDate.
                                                                            var shipDate = Convert.ToDateTime(DateTime.ParseExact(sqlCustomerBasics.sqlReader["ship_date"].ToString(), "MM/dd/yyyy", CultureInfo.InvariantCulture));
                                                                            shipDateNew = shipDate.ToString("MM/dd/yyyy", CultureInfo.CreateSpecificCulture("en-US")).ToString();
                                                                            shipDateTime = parsedDate;
                                                                        }
                                                                    }
                                                                }
                                                                catch (Exception ex)
                                                                {
                                                                    try
                                                                    {
                                                                        // As with foc_date, only a format failure gets the
                                                                        // raw-value retry. Any other exception, or a failing
                                                                        // retry, leaves the ship date unset.
                                                                        if (ex.Message.Contains("String was not recognized as a valid "))
                                                                        {
                                                                            var shipDate = Convert.ToDateTime(sqlCustomerBasics.sqlReader["ship_date"]);
                                                                            shipDate = Convert.ToDateTime(shipDate.ToString());
                                                                            shipDateNew = shipDate.ToString("MM/dd/yyyy", CultureInfo.CreateSpecificCulture("en-US")).ToString();
                                                                            shipDate = Convert.ToDateTime(sqlCustomerBasics.sqlReader["ship_date"]);
                                                                            shipDateTime = Convert.ToDateTime(shipDate.ToString());
                                                                        }
                                                                    }
                                                                    catch (Exception exdate)
                                                                    {
                                                                        shipDateNew = string.Empty;
                                                                        shipDateTime = null;
                                                                    }
                                                                }
                                                            }

                                                            // Main variants are always taken; standard and
                                                            // cardstock variants are taken only when the
                                                            // customer's StdVarAll or CardVarAll flag is set,
                                                            // compared after lowercasing. Incentive variants are
                                                            // never taken here, unlike in the transaction-type
                                                            // CreateOrderForWeb below.
                                                            if (sqlCustomerBasics.sqlReader["variantType"].ToString().ToLower() == "main" || (customerDetails.StdVarAll && sqlCustomerBasics.sqlReader["variantType"].ToString().ToLower() == "standard")
                                                                || (customerDetails.CardVarAll && sqlCustomerBasics.sqlReader["variantType"].ToString().ToLower() == "cardstock"))
                                                            {
                                                                // An issue qualifies if its FOC date is today or
                                                                // later, its ship date has not passed, or QtyOnhand
                                                                // is above zero. FOC is compared with today at
                                                                // midnight, but ship with the current time. So a FOC
                                                                // date of today at midnight qualifies all day, while
                                                                // a ship date of today at midnight stops qualifying
                                                                // once the clock passes midnight.
                                                                if ((focDateTime.HasValue && focDateTime >= DateTime.Now.Date) ||
                                                                    (shipDateTime.HasValue && DateTime.Now <= shipDateTime) ||
                                                                     Convert.ToInt32(sqlCustomerBasics.sqlReader["QtyOnhand"]) > 0)
                                                                {
                                                                    // Each qualifying issue is pre-checked and is not an
                                                                    // adjustment. Price is rounded to two places with
                                                                    // banker's rounding, so 2.125 becomes 2.12, and a
                                                                    // blank price becomes "0". A blank Qty becomes 0;
                                                                    // here Qty comes from the row, not from the web
                                                                    // item.
                                                                    SubscriptionItems list = new SubscriptionItems()
                                                                    {
                                                                        Id = sqlCustomerBasics.sqlReader["Id"].ToString(),
                                                                        _Id = sqlCustomerBasics.sqlReader["_Id"].ToString(),
                                                                        IsChecked = true,
                                                                        Description = sqlCustomerBasics.sqlReader["Description"].ToString(),
                                                                        SeriesNo = sqlCustomerBasics.sqlReader["SeriesCode"].ToString(),
                                                                        Sku = sqlCustomerBasics.sqlReader["sku"].ToString(),
                                                                        Price = string.IsNullOrWhiteSpace(sqlCustomerBasics.sqlReader["price"].ToString()) ? "0" : Math.Round(Convert.ToDecimal(sqlCustomerBasics.sqlReader["price"].ToString()), 2).ToString(),
                                                                        FocDate = focDateNew,
                                                                        ShipDate = shipDateNew,
                                                                        IsAdjustOrder = false,
                                                                        Qty = string.IsNullOrWhiteSpace(sqlCustomerBasics.sqlReader["Qty"].ToString()) ? 0 : Convert.ToInt32(sqlCustomerBasics.sqlReader["Qty"].ToString())
                                                                    };
                                                                    subItemLits.Add(list);
                                                                }
                                                            }
                                                        }
                                                        sqlCustomerBasics.Close();
                                                        sqlCustomerBasics.Dispose();
                                                    }

                                                    // The collected issues, the customer and store IDs,
                                                    // and the variant and post-issue flags go to the
                                                    // list-taking createOrder, even when
                                                    // no issue qualified.
                                                    createOrder(subItemLits, Convert.ToInt32(customerDetails.CustomerID), Convert.ToInt32(customerDetails.StoreID), true, customerDetails.StdVarAll, customerDetails.CardVarAll, false, 0, 0, customerDetails.PostSubIssues, "Subscription", true);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // For these items the web order is deleted. The local
                                            // read status is set and the service is told only when
                                            // the deletion reports success.
                                            try
                                            {
                                                // A false return from deleteOrder leaves the item
                                                // untouched, with no local update and no report.
                                                if (ShoppingCarts.WCMethods.deleteOrder(Convert.ToInt32(item.order_id)))
                                                {
                                                    // The read status is set before the service is told,
                                                    // so a failing report still leaves the order marked
                                                    // locally.
                                                    updateReadStatus(Convert.ToInt32(item.order_id));
                                                    // Update Subscription START
                                                    using (var updateContent = new StringContent(JsonConvert.SerializeObject(new updateSubscriptionRequest()
                                                    {
                                                        license_key = CustomerInfo.licenseKey,
                                                        id = item.id,
                                                        order_id = Convert.ToInt32(item.order_id)
                                                    }), Encoding.UTF8, "application/json"))
                                                    {
                                                        // The update carries the subscription's id and the
                                                        // web order ID. The reply is waited for but never
                                                        // examined.
                                                        response = Task.Run(() => QuariRel.PopupComic.ApiManager.PutAsync(OrderList.putSubscriptionApiUrl(), updateContent));
                                                        response.Wait();
                                                    }
                                                    // Update Subscription END
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                // Every failure from the deletion or the report is
                                                // written to the action log first.
                                                HelperMethods.addActionLog("Utils CreteWooCommerceOrders Error: " + ex.Message);
                                                // An exception whose message contains "Invalid ID"
                                                // is handled like a successful deletion: the order
                                                // is marked read and the service gets the same
                                                // update as above.
                                                if (ex.Message.Contains("Invalid ID"))
                                                {
                                                    updateReadStatus(Convert.ToInt32(item.order_id));
                                                    using (var updateContent = new StringContent(JsonConvert.SerializeObject(new updateSubscriptionRequest()
                                                    {
                                                        license_key = CustomerInfo.licenseKey,
                                                        id = item.id,
                                                        order_id = Convert.ToInt32(item.order_id)
                                                    }), Encoding.UTF8, "application/json"))
                                                    {
                                                        response = Task.Run(() => QuariRel.PopupComic.ApiManager.PutAsync(OrderList.putSubscriptionApiUrl(), updateContent));
                                                        response.Wait();
                                                    }
                                                }
                                                else
                                                {
                                                    // Any other failure is also written through
                                                    // AddAPILog with the order ID, and the item gets
                                                    // no further handling in this pass.
                                                    AddAPILog(DateTime.Now, false, "WCMethods.deleteOrder : " + item.order_id + " Exception : " + ex.Message, "CreteWooCommerceOrders");
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                HelperMethods.addActionLog("Utils CreteWooCommerceOrders Error: " + ex.Message);
                            }
                        }
                    }
                    // Ends the single pass; control never returns to the top of the loop.
                    break;
                }
            }
            catch (Exception ex)
            {
                // Failures outside the per-item handling, such as a failed fetch, are only logged,
                // and the method returns normally.
                HelperMethods.addActionLog("Utils CreteWooCommerceOrders Main try Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Uploads one transaction to the web store, then reports the resulting web order ID
        /// against subscription id to the service. Returns true only when the service reply says
        /// success.
        /// </summary>
        public static bool uploadWooPOSOrder(string transactionId, int id)
        {
            bool retValue = false;
            // The loop makes exactly one attempt, because the break below always ends it, whatever
            // retValue holds.
            while (!retValue)
            {
                // The upload returns the web order ID as text. Convert.ToInt32 turns a null result
                // into 0 and throws on non-numeric text; that exception is not caught here and
                // reaches the caller.
                string wooResult = WCMethods.uploadWooCommerceOrder(transactionId, false, id.ToString());
                using (var content = new StringContent(JsonConvert.SerializeObject(new updateSubscriptionRequest()
                {
                    license_key = CustomerInfo.licenseKey,
                    id = id,
                    order_id = Convert.ToInt32(wooResult)
                }), Encoding.UTF8, "application/json"))
                {
                    // Starts the PUT on a thread-pool thread and blocks on it, the same way
                    // CreteWooCommerceOrders calls the service.
                    var response = Task.Run(() => QuariRel.PopupComic.ApiManager.PutAsync(OrderList.putSubscriptionApiUrl(), content));
                    response.Wait();
                    // A null reply, or one whose success is false, leaves retValue false.
                    if (response != null && response.Result != null)
                    {
                        var data = JsonConvert.DeserializeObject<CommonResponse>(response.Result.ToString());
                        if (data.success)
                        {
                            retValue = true;
                        }
                    }
                }

                if (!retValue)
                {
                    // A failed report is logged with the transaction ID and the subscription id.
                    AddAPILog(DateTime.Now, false, "transactionid : " + transactionId + " Order ID: " + id, "uploadWooPOSOrder");
                }
                break;
            }
            return retValue;
        }

        /// <summary>
        /// Builds one transaction of type transType for a single web subscription item and returns
        /// its GUID as text. It returns the GUID of an already linked transaction instead when one
        /// exists, and an empty string when the work fails before the commit.
        /// </summary>
        public static string CreateOrderForWeb(int transType, SubscriptionDataResponse item, CustomerDetailsResponse customerDetails)
        {
            // retResult marks an existing transaction found by the lookup and also carries the
            // return value.
            string retResult = "";
            int totalItems = 0;
            decimal subTotal = 0;

            // list, totalItems and subTotal are filled together from the same qualifying rows, so
            // totalItems always equals list.Count.
            List<SkuDetails> list = new List<SkuDetails>();
            // sql is created before the try and is the connection the catch block rolls back.
            SQLCtrl sql = new SQLCtrl(false, false, 999);
            try
            {
                SQLCtrl sqlSData = new SQLCtrl(false, false, 999);
                using (sqlSData)
                {
                    sqlSData.AddParam(item.series_code, "@SeriesCode", SqlDbType.NVarChar);
                    sqlSData.RunProc("db_getSkuBySeriesCode");
                    while (sqlSData.sqlReader.Read())
                    {
                        // A SKU row is used only if it has a SKU and a ship date, and that ship
                        // date, converted by HelperMethods.ConvertToDateTime, is later than the
                        // current UTC time. Past or undated issues are never ordered.
                        if (!string.IsNullOrWhiteSpace(sqlSData.sqlReader["Sku"].ToString()) && !string.IsNullOrWhiteSpace(sqlSData.sqlReader["shipdate"].ToString()) && HelperMethods.ConvertToDateTime(sqlSData.sqlReader["shipdate"].ToString()) > DateTime.UtcNow)
                        {
                            // The four branches differ only in the variant test: main always, and
                            // standard, cardstock and incentive only with the customer's
                            // StdVarAll, CardVarAll or IncVarAll flag. A row matching none of them
                            // is skipped and not counted.
                            if (sqlSData.sqlReader["variantType"].ToString().ToLower() == "main")
                            {
                                totalItems++;
                                // subTotal adds the unrounded Price1, while the stored SkuDetails
                                // prices are rounded to two places, so the two can differ. For
                                // example, Price1 values 1.005 and 2.005 give a subTotal of 3.010
                                // but stored prices of 1.00 and 2.00.
                                subTotal += Convert.ToDecimal(sqlSData.sqlReader["Price1"].ToString());
                                SkuDetails sku = new SkuDetails()
                                {
                                    _Sku = sqlSData.sqlReader["Sku"].ToString(),
                                    _Description = sqlSData.sqlReader["Description"].ToString(),
                                    _AvgCost = Math.Round(Convert.ToDecimal(sqlSData.sqlReader["AvgCost"]), 2),
                                    _Price1 = Math.Round(Convert.ToDecimal(sqlSData.sqlReader["Price1"]), 2),
                                    _CurrentPrice = Math.Round(Convert.ToDecimal(sqlSData.sqlReader["CurrentPrice"]), 2),
                                    _Taxable1 = Convert.ToBoolean(sqlSData.sqlReader["Taxable1"]),
                                    _Taxable2 = Convert.ToBoolean(sqlSData.sqlReader["Taxable2"]),
                                    _Taxable3 = Convert.ToBoolean(sqlSData.sqlReader["Taxable3"])
                                };
                                list.Add(sku);
                            }
                            else if (customerDetails.StdVarAll && sqlSData.sqlReader["variantType"].ToString().ToLower() == "standard")
                            {
                                totalItems++;
                                subTotal += Convert.ToDecimal(sqlSData.sqlReader["Price1"].ToString());
                                SkuDetails sku = new SkuDetails()
                                {
                                    _Sku = sqlSData.sqlReader["Sku"].ToString(),
                                    _Description = sqlSData.sqlReader["Description"].ToString(),
                                    _AvgCost = Math.Round(Convert.ToDecimal(sqlSData.sqlReader["AvgCost"]), 2),
                                    _Price1 = Math.Round(Convert.ToDecimal(sqlSData.sqlReader["Price1"]), 2),
                                    _CurrentPrice = Math.Round(Convert.ToDecimal(sqlSData.sqlReader["CurrentPrice"]), 2),
                                    _Taxable1 = Convert.ToBoolean(sqlSData.sqlReader["Taxable1"]),
                                    _Taxable2 = Convert.ToBoolean(sqlSData.sqlReader["Taxable2"]),
                                    _Taxable3 = Convert.ToBoolean(sqlSData.sqlReader["Taxable3"])
                                };
                                list.Add(sku);
                            }
                            else if (customerDetails.CardVarAll && sqlSData.sqlReader["variantType"].ToString().ToLower() == "cardstock")
                            {
                                totalItems++;
                                subTotal += Convert.ToDecimal(sqlSData.sqlReader["Price1"].ToString());
                                SkuDetails sku = new SkuDetails()
                                {
                                    _Sku = sqlSData.sqlReader["Sku"].ToString(),
                                    _Description = sqlSData.sqlReader["Description"].ToString(),
                                    _AvgCost = Math.Round(Convert.ToDecimal(sqlSData.sqlReader["AvgCost"]), 2),
                                    _Price1 = Math.Round(Convert.ToDecimal(sqlSData.sqlReader["Price1"]), 2),
                                    _CurrentPrice = Math.Round(Convert.ToDecimal(sqlSData.sqlReader["CurrentPrice"]), 2),
                                    _Taxable1 = Convert.ToBoolean(sqlSData.sqlReader["Taxable1"]),
                                    _Taxable2 = Convert.ToBoolean(sqlSData.sqlReader["Taxable2"]),
                                    _Taxable3 = Convert.ToBoolean(sqlSData.sqlReader["Taxable3"])
                                };
                                list.Add(sku);
                            }
                            else if (customerDetails.IncVarAll && sqlSData.sqlReader["variantType"].ToString().ToLower() == "incentive")
                            {
                                totalItems++;
                                subTotal += Convert.ToDecimal(sqlSData.sqlReader["Price1"].ToString());
                                SkuDetails sku = new SkuDetails()
                                {
                                    _Sku = sqlSData.sqlReader["Sku"].ToString(),
                                    _Description = sqlSData.sqlReader["Description"].ToString(),
                                    _AvgCost = Math.Round(Convert.ToDecimal(sqlSData.sqlReader["AvgCost"]), 2),
                                    _Price1 = Math.Round(Convert.ToDecimal(sqlSData.sqlReader["Price1"]), 2),
                                    _CurrentPrice = Math.Round(Convert.ToDecimal(sqlSData.sqlReader["CurrentPrice"]), 2),
                                    _Taxable1 = Convert.ToBoolean(sqlSData.sqlReader["Taxable1"]),
                                    _Taxable2 = Convert.ToBoolean(sqlSData.sqlReader["Taxable2"]),
                                    _Taxable3 = Convert.ToBoolean(sqlSData.sqlReader["Taxable3"])
                                };
                                list.Add(sku);
                            }
                        }
                    }
                    // All candidate SKUs are read before the lookup below, so this query runs even
                    // when an existing transaction is returned.
                    sqlSData.Close();
                }
                // Looks for a transaction already tied to this customer and series by matching the
                // transaction's SubscriptionSeriesCode attribute against the customer's
                // CustomerSeriesCode row; only the customer's own transactions count.
                SQLCtrl detailSql = new SQLCtrl(false, false, 10);
                using (detailSql)
                {
                    detailSql.AddParam(item.series_code, "@SeriesCode", SqlDbType.NVarChar);
                    detailSql.AddParam(customerDetails.CustomerID, "@CustomerID", SqlDbType.NVarChar);
                    detailSql.ReaderQuery(@"SELECT t.rowguid, t.TransactionNumber FROM CustomerSeriesCode  CSC WITH (NOLOCK)
                                INNER JOIN Transactions T WITH(NOLOCK) ON csc.SeriesCode = DBO.GetAttribute('Transactions', t.rowguid, 'SubscriptionSeriesCode')
                                WHERE csc.SeriesCode = @SeriesCode and csc.CustomerID = @CustomerID and t.CustomerID = csc.CustomerID");

                    // Only the first row is read; if several transactions match, the one returned
                    // depends on the order the query yields them.
                    if (detailSql.sqlReader.Read())
                    {
                        retResult = detailSql.sqlReader["rowguid"].ToString();
                    }
                    detailSql.Close();
                }

                // A linked transaction is returned as is and nothing new is written, so repeated
                // calls for the same subscription do not create a second order. Only transactions
                // that received the attribute at the end of this method can be found this way.
                if (!string.IsNullOrWhiteSpace(retResult))
                {
                    return retResult;
                }
                using (sql)
                {
                    sql.Parameters.Clear();
                    // The header insert runs inside this connection's transaction, which is
                    // committed after the detail lines are saved.
                    sql.BeginTransaction();

                    SqlParameter TransactionNumberParam = null;
                    SqlParameter TransactionGUIDParam = null;

                    // Both key parameters are InputOutput, so InsertTransaction receives the
                    // proposed number and GUID and can hand values back. The GUID returned to
                    // callers is read from TransactionGUIDParam after the call, not from guidStr.
                    TransactionNumberParam = new SqlParameter("@TransactionNumber", SqlDbType.Int);
                    TransactionNumberParam.Direction = ParameterDirection.InputOutput;

                    string guidStr = Guid.NewGuid().ToString();
                    int getNextTransactionNumber = HelperMethods.getNextTransactionNumber(false, 1, 1);
                    TransactionNumberParam.Value = getNextTransactionNumber;

                    TransactionGUIDParam = new SqlParameter("@TransactionGUID", SqlDbType.UniqueIdentifier);
                    TransactionGUIDParam.Direction = ParameterDirection.InputOutput;
                    TransactionGUIDParam.Value = new Guid(guidStr);

                    sql.AddParam(TransactionNumberParam);
                    sql.AddParam(TransactionGUIDParam);
                    // The transaction belongs to the current store, till and clerk, while the
                    // customer and its store fill both the billing and shipping customer fields.
                    sql.AddParam(Stores.StoreID, "@StoreID", SqlDbType.Int);
                    sql.AddParam(Locals.TillNumber, "@TillNumber", SqlDbType.Int);
                    sql.AddParam(transType, "@TransactionTypeID", SqlDbType.Int);
                    sql.AddParam(customerDetails.CustomerID, "@CustomerID", SqlDbType.Int);
                    sql.AddParam(customerDetails.StoreID, "@CustomerStoreID", SqlDbType.Int);
                    sql.AddParam(customerDetails.CustomerID, "@ShippingCustomerId", SqlDbType.Int);
                    sql.AddParam(customerDetails.StoreID, "@ShippingCustomerStoreId", SqlDbType.Int);
                    sql.AddParam(Users.CurrentUserClerkID, "@UserClerkID", SqlDbType.Int);
                    sql.AddParam(Users.CurrentUserClerkStoreID, "@UserClerkStoreID", SqlDbType.Int);
                    // A cashier ID or cashier store ID of 0 is sent as 1.
                    sql.AddParam(Users.CurrentCashierID == 0 ? 1 : Users.CurrentCashierID, "@CashierClerkID", SqlDbType.Int);
                    sql.AddParam(Users.CurrentCashierStoreID == 0 ? 1 : Users.CurrentCashierStoreID, "@CashierClerkStoreID", SqlDbType.Int);
                    // All tax rates and amounts are zero, so subtotal and total both equal
                    // subTotal. An empty list gives a zero total and zero items.
                    sql.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxRate1", SqlDbType.Decimal);
                    sql.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxRate2", SqlDbType.Decimal);
                    sql.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxRate3", SqlDbType.Decimal);
                    sql.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxAmount1", SqlDbType.Decimal);
                    sql.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxAmount2", SqlDbType.Decimal);
                    sql.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxAmount3", SqlDbType.Decimal);
                    sql.AddParam(HelperMethods.ConvertToDecimal(subTotal), "@TransactionSubTotal", SqlDbType.Decimal);
                    sql.AddParam(HelperMethods.ConvertToDecimal(subTotal), "@TransactionTotal", SqlDbType.Decimal);
                    // Change due, memo, invoice note and PO number come from the current state of
                    // frmpayment and its controls, not from the web item.
                    sql.AddParam(frmpayment.ChangeDue, "@ChangeDue", SqlDbType.Decimal);
                    sql.AddParam(frmpayment.txtInternalNotes.Text, "@Memo", SqlDbType.NVarChar);
                    sql.AddParam(frmpayment.txtInvoiceNotes.Text, "@InvoiceNote", SqlDbType.NVarChar);
                    // The transaction is saved unfinalized.
                    sql.AddParam(false, "@Finalized", SqlDbType.Bit);
                    // The expiry is the end of the day chosen in frmpayment's expiry picker,
                    // converted from store time to UTC, with one second taken off.
                    sql.AddParam(HelperMethods.EndOfTheDay(frmpayment.dtpTransactionExpiryDate.Value).ToUTCFromStore().AddSeconds(-1), "@TransactionExpiryDate", SqlDbType.DateTime);
                    sql.AddParam(HelperMethods.GetComputerName(), "@TillName", SqlDbType.NVarChar);
                    sql.AddParam(frmpayment.txtPONumber.Text, "@PONumber", SqlDbType.NVarChar);
                    sql.AddParam(0, "@ReasonID", SqlDbType.Int);
                    sql.AddParam(DBNull.Value, "@ReasonDetails", SqlDbType.NVarChar);
                    sql.AddParam(HelperMethods.ConvertToInt(totalItems), "@TotalItems", SqlDbType.Int);
                    bool ret = sql.RunProc("InsertTransaction");
                    // One detail line is saved per collected SKU against the new GUID, each with
                    // the web item's order_qty and Stores.WebStoreID rather than the current
                    // store's ID.
                    foreach (var item_d in list)
                    {
                        Utils.AddSkuToTransaction(Convert.ToString(TransactionGUIDParam.Value), item_d._Sku, item.series_code, Stores.WebStoreID, item.order_qty, "Subscription");
                    }
                    // The commit comes only after every detail call returns; an exception before
                    // this point goes to the catch, which rolls the transaction back.
                    sql.Commit();
                    retResult = Convert.ToString(TransactionGUIDParam.Value);
                    sql.Close();
                }
                // Only Subscription transactions get the SubscriptionSeriesCode attribute, written
                // on a separate connection after the commit. Because the lookup above matches on
                // this attribute, transactions of other types are never found by it.
                if (transType == Convert.ToInt32(CustomerInfo.TransactionType.Subscription))
                {
                    sql = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 120);
                    using (sql)
                    {
                        HelperMethods.saveAttribute(sql, "Transactions", retResult, "SubscriptionSeriesCode", item.series_code);
                        sql.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are rolled back, logged and shown in a message box. The method then
                // returns retResult, which is empty when the failure came before the commit and
                // holds the new GUID when it came from the attribute step.
                sql.Rollback();
                HelperMethods.addActionLog("Utils CreateOrderForWeb Error: " + ex.Message);
                CustomMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return retResult;
        }
    }
}

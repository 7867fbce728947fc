/*
 * Holds shared static configuration and working state for the WooCommerce link. This covers the
 * REST keys, the WordPress login, three tax descriptions with their rates, the price rates, and
 * cached arrays of categories, attributes and tax classes. Private tables, counters and flags keep
 * state between calls, while public tables such as ht_events and uploadedImages can be read or
 * changed by any code. Because nothing is per instance, two runs in the same process see each
 * other's values. The store address and REST keys come from the program's settings; orders of POS
 * transactions are created in the shop, and deleted, through its REST API.
 */
using CustomControls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Windows.Forms;

using WooCommerceAPI.Data;
using WooCommerceAPI.Data.Orders;
using WooCommerceAPI.Data.Products;
using WooCommerceAPI.Data.TaxClasses;
using static ShoppingCarts.WebMethods;

namespace ShoppingCarts
{
    public abstract class WCMethods
    {
        #region Global Parameters
        public static string StoreUrl = ConfigurationManager.AppSettings["WooCommerceStoreUrl"];
        public static string ConsumerKey = ConfigurationManager.AppSettings["WooCommerceConsumerKey"];
        public static string ConsumerSecret = ConfigurationManager.AppSettings["WooCommerceConsumerSecret"];
        /// <summary>
        /// All three WordPress values are declared together and stay null until they are assigned.
        /// </summary>
        public static string WordPressUrl , WordPressUser , WordPressPassword;
        public static string WPAdmin;

        /// <summary>
        /// This private value is fixed at 250 by its initializer and is kept apart from the field
        /// of the same name in SPFMethods.
        /// </summary>
        private static int pageSize = 250;

        public static WooCommerceAPI.Data.Products.ProductCategory[] WooProductCategories; 
        public static WooCommerceAPI.Data.Products.ProductAttribute[] WooProductAttributes;
        public static string TaxDesc1, TaxDesc2, TaxDesc3;
        /// <summary>
        /// Decimal fields default to 0, so a rate that has not been assigned reads as zero.
        /// </summary>
        public static decimal TaxRate1, TaxRate2, TaxRate3;
        public static decimal priceInclTaxRate, costToPriceRate;
        public static string WordPressImageMethod = "";

        private static ArrayList allProductNewVariations = new ArrayList();
        private static Hashtable itemLookup = new Hashtable();
        private static int uploadCount = 0;
        private static string currentItemType = "Product";
        private static WooCommerceAPI.Data.TaxClasses.TaxClass[] wooTaxClasses;
        public static Hashtable ht_events = new Hashtable();
        /// <summary>
        /// Unlike the tables created when the class loads, this one is set to null, so code must
        /// allocate it before adding entries.
        /// </summary>
        private static Hashtable taxLookup = null;
        private static int retryCount = 0;
        public static DateTime dt_LastNewOrderNotifier = DateTime.MinValue;
        private static bool syncInProgress = false;
        private static bool uploadInProgress = false;
        private static JsonSerializerSettings jsonSettings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
        private static bool settingsLoaded = false;
        #endregion

        public static Hashtable uploadedImages = new Hashtable();

        private static readonly HttpClient http = new HttpClient();

        /// <summary>
        /// Creates the web shop order of a POS transaction (txGuid, its Rowguid; number, its
        /// transaction number): the customer as billing contact and a line per item by Sku,
        /// awaiting payment, or on hold for a quote. Returns the shop's order id.
        /// </summary>
        public static string uploadWooCommerceOrder(string txGuid, bool isQuote, string number)
        {
            JObject order = new JObject { ["status"] = isQuote ? "on-hold" : "pending", ["set_paid"] = false };
            List<LineItem> lines = new List<LineItem>();
            using (SQLCtrl sql = new SQLCtrl())
            {
                sql.AddParam(new Guid(txGuid), "@Rowguid", SqlDbType.UniqueIdentifier);
                sql.ReaderQuery("select t.CustomerID, t.InvoiceNote from Transactions t with (nolock) where t.Rowguid = @Rowguid");
                if (!sql.sqlReader.Read())
                    throw new Exception("Transaction " + txGuid + " not found.");
                int customerID = sql.sqlReader["CustomerID"].ConvertToInt();
                order["customer_note"] = sql.sqlReader["InvoiceNote"].ToString();
                foreach (DataRow line in HelperMethods.getTransactionLines(txGuid).Rows)
                {
                    decimal qty = line["Qty"].ConvertToDecimal(), price = line["Price"].ConvertToDecimal();
                    string total = (qty * price).ToString("0.00", CultureInfo.InvariantCulture);
                    lines.Add(new LineItem { Sku = line["Sku"].ToString(), Name = line["Description"].ToString(), Quantity = (float)qty, Price = (float)price, Subtotal = total, Total = total });
                }
                sql.Parameters.Clear();
                sql.AddParam(customerID, "@CustomerID", SqlDbType.Int);
                sql.RunProc("db_GetCustomerDetailsById");
                if (sql.sqlReader.Read())
                {
                    JObject billing = new JObject();
                    foreach (string[] field in new[] { new[] { "first_name", "FirstName" }, new[] { "last_name", "LastName" }, new[] { "email", "Email" }, new[] { "phone", "Phone1" } })
                        if (sql.sqlReader[field[1]].ToString().Trim().Length > 0)
                            billing[field[0]] = sql.sqlReader[field[1]].ToString().Trim();
                    order["billing"] = billing;
                }
            }
            order["line_items"] = JArray.FromObject(lines, JsonSerializer.Create(jsonSettings));
            order["meta_data"] = new JArray(new JObject { ["key"] = "pos_transaction_number", ["value"] = number }, new JObject { ["key"] = "pos_transaction_guid", ["value"] = txGuid });
            return (string)JObject.Parse(wooRequest(HttpMethod.Post, "orders", order.ToString(Formatting.None)))["id"];
        }

        /// <summary>
        /// Deletes the shop's order for good; false when no shop is set up. A refusal, such as an
        /// unknown order ("Invalid ID."), comes as an exception with the shop's message.
        /// </summary>
        public static bool deleteOrder(int orderID)
        {
            if (string.IsNullOrWhiteSpace(StoreUrl))
                return false;
            wooRequest(HttpMethod.Delete, "orders/" + orderID + "?force=true", null);
            return true;
        }

        // Sends a request to the shop's REST API (v3) with the consumer key and secret, and gives
        // the reply's text; an error status throws with the shop's message.
        private static string wooRequest(HttpMethod method, string path, string json)
        {
            using (HttpRequestMessage request = new HttpRequestMessage(method, StoreUrl.TrimEnd('/') + "/wp-json/wc/v3/" + path))
            {
                request.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(ConsumerKey + ":" + ConsumerSecret)));
                if (json != null)
                    request.Content = new StringContent(json, Encoding.UTF8, "application/json");
                using (HttpResponseMessage response = http.SendAsync(request).GetAwaiter().GetResult())
                {
                    string body = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                    if (response.IsSuccessStatusCode)
                        return body;
                    string message = null;
                    try { message = (string)JObject.Parse(body)["message"]; }
                    catch (JsonException) { }
                    throw new Exception(message ?? (int)response.StatusCode + " " + response.ReasonPhrase);
                }
            }
        }
    }
}

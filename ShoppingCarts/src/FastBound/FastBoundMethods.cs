/*
 * Static day count, starting at 1, and error text shared by every caller in the process. The
 * FastBound account's items are downloaded page by page from its API (address, account and API
 * key from the program's settings) and imported as SKUs of the store.
 */
using CommonShare;
using CustomControls;
using Newtonsoft.Json;
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Windows.Forms;


namespace ShoppingCarts.FastBound
{
    public class FastBoundMethods
    {
        private static int fastBoundDaysCount = 1;
        private static string fastBoundErrorMsg = "";
        public static string ApiUrl = ConfigurationManager.AppSettings["FastBoundApiUrl"];
        public static string Account = ConfigurationManager.AppSettings["FastBoundAccount"];
        public static string ApiKey = ConfigurationManager.AppSettings["FastBoundApiKey"];
        private const int pageSize = 100;

        /// <summary>
        /// Imports each item still held (neither deleted nor disposed) as a SKU: its item number
        /// as the Sku, make, model, caliber and type as the description, the MPN as product
        /// number, its price and cost, and the serial number and FastBound id as attributes. An
        /// existing SKU is rewritten only with updateExistingSku. productsImported counts the SKUs
        /// written; showMsg tells the user the outcome. False when anything failed.
        /// </summary>
        public static bool downloadFastBoundProducts(bool showMsg, bool updateExistingSku, DateTime startTime, ref int productsImported)
        {
            fastBoundErrorMsg = "";
            try
            {
                using (HttpClient http = new HttpClient())
                using (SQLCtrl sql = new SQLCtrl())
                {
                    if (!string.IsNullOrEmpty(ApiKey))
                        http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(ApiKey + ":")));
                    for (int skip = 0; ; )
                    {
                        string url = ApiUrl.TrimEnd('/') + "/" + Uri.EscapeDataString(Account ?? "") + "/api/Items?take=" + pageSize + "&skip=" + skip;
                        FastBoundItems page = JsonConvert.DeserializeObject<FastBoundItems>(http.GetStringAsync(url).GetAwaiter().GetResult());
                        if (page?.Items == null || page.Items.Count == 0)
                            break;
                        foreach (Item item in page.Items)
                            if (!item.Deleted && !item.Disposed && importItem(sql, item, updateExistingSku))
                                productsImported++;
                        skip += page.Items.Count;
                        if (skip >= page.Records)
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                fastBoundErrorMsg += ex.Message + "\n";
            }
            HelperMethods.addActionLog("FastBound import: " + productsImported + " SKUs in " + (DateTime.Now - startTime).TotalSeconds.ToString("0") + " s " + fastBoundErrorMsg);
            if (showMsg)
                CustomMessageBox.Show(productsImported + " FastBound items imported.\n" + fastBoundErrorMsg, "FastBound", MessageBoxButtons.OK,
                    fastBoundErrorMsg.Length > 0 ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
            return fastBoundErrorMsg.Length == 0;
        }

        private static bool importItem(SQLCtrl sql, Item item, bool updateExistingSku)
        {
            string sku = string.IsNullOrWhiteSpace(item.ItemNumber) ? item.Id.ToString() : item.ItemNumber.Trim();
            try
            {
                sql.Parameters.Clear();
                sql.AddParam(sku, "@Sku", SqlDbType.NVarChar);
                sql.ReaderQuery("select Sku from Skus with (nolock) where Sku = @Sku");
                bool exists = sql.sqlReader.Read();
                if (exists && !updateExistingSku)
                    return false;
                sql.AddParam(string.Join(" ", new[] { item.Manufacturer, item.Model, item.Caliber, item.Type }.Where(s => !string.IsNullOrWhiteSpace(s))), "@Description", SqlDbType.NVarChar);
                sql.AddParam(item.Mpn ?? "", "@ProductNumber", SqlDbType.NVarChar);
                sql.AddParam((decimal)(item.Price ?? 0), "@Price", SqlDbType.Decimal);
                sql.AddParam((decimal)(item.Cost ?? 0), "@Cost", SqlDbType.Decimal);
                sql.AddParam(Stores.StoreID, "@StoreID", SqlDbType.Int);
                sql.ExecuteNonQuery(exists ? "update Skus set Description = @Description, ProductNumber = @ProductNumber, Price1 = @Price, AvgCost = @Cost where Sku = @Sku exec UpdateSkusQuickColumns @Sku"
                    : "insert into Skus (Sku, Description, ProductNumber, Price1, AvgCost) values (@Sku, @Description, @ProductNumber, @Price, @Cost) exec InsertInventoryItem @Sku, '', '', '', '', @StoreID, 0 exec UpdateSkusQuickColumns @Sku");
                HelperMethods.saveAttribute(sql, "Skus", sku, "Serial Number", item.Serial ?? "");
                HelperMethods.saveAttribute(sql, "Skus", sku, "FastBound ID", item.Id.ToString());
                return true;
            }
            catch (Exception ex)
            {
                fastBoundErrorMsg += sku + ": " + ex.Message + "\n";
                return false;
            }
        }
    }
}

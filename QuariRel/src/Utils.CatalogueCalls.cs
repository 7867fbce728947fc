/*
 * The catalogue calls and small helpers the other Utils pieces use: the release-list and
 * release-file requests, the record filters of the catalogue import, the attribute-list sync, the
 * import and read-status records, the status timer's handler and the description clean-up.
 */
using CustomControls;
using Newtonsoft.Json;
using static QuariRel.Shared.RestHelperEntity;
using System;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace QuariRel
{
    internal static partial class Utils
    {
        /// <summary>
        /// Asks the catalogue for the releases of one type (body GetJsonData); the reply is an
        /// ItemListResponse, or null when the call fails.
        /// </summary>
        public static Task<string> SyncDataIntoDbFromAPI(HttpContent httpContent)
            => RestAPIAsync("api/get-releases", "GCID", httpContent, "Post");

        /// <summary>
        /// Asks the catalogue for the download address of one release file (body GetJsonData with
        /// file_id); the reply is a FileResponse, or null when the call fails.
        /// </summary>
        public static Task<string> GetJsonFromAPI(HttpContent httpContent)
            => RestAPIAsync("api/get-file", "GCID", httpContent, "Post");

        /// <summary>
        /// Comics filter: the record must be in a chosen category and carry a release date on or
        /// after firstDay; a comic without a readable release date is left out.
        /// </summary>
        private static bool applyFilter(GCIDDataEntity x, DateTime firstDay, string[] checkedCategories, string[] categories)
            => inCategory(x, checkedCategories, categories) && DateTime.TryParse(x.releasedate, out DateTime released) && released >= firstDay;

        /// <summary>
        /// Filter for the other kinds: the record must be in a chosen category; one that carries a
        /// release date must be released on or after firstDay.
        /// </summary>
        private static bool applyFilterProduct(GCIDDataEntity x, DateTime firstDay, string[] checkedCategories, string[] categories)
            => inCategory(x, checkedCategories, categories) && (!DateTime.TryParse(x.releasedate, out DateTime released) || released >= firstDay);

        /// <summary>
        /// True when no category was chosen, or when the record's category id is among the chosen
        /// ids or its category name among the chosen names.
        /// </summary>
        private static bool inCategory(GCIDDataEntity x, string[] ids, string[] names)
        {
            if (ids.All(string.IsNullOrWhiteSpace) && names.All(string.IsNullOrWhiteSpace)) return true;
            string id = x.category_details?._id ?? x.category;
            string name = x.category_details?.name ?? x.categoryName;
            return (!string.IsNullOrWhiteSpace(id) && (ids.Contains(id) || ids.Contains(x.actuall_category_id)))
                || (!string.IsNullOrWhiteSpace(name) && names.Contains(name));
        }

        /// <summary>
        /// Publisher filter: keeps the record when its manufacturer (by id or by name) is one of
        /// the chosen publishers.
        /// </summary>
        private static bool writerFilter(GCIDDataEntity x, string[] publishers)
        {
            string id = x.manufacturer_details?._id ?? x.manufacturer;
            string name = x.manufacturer_details?.name ?? x.publisher;
            return (!string.IsNullOrWhiteSpace(id) && publishers.Contains(id)) || (!string.IsNullOrWhiteSpace(name) && publishers.Contains(name));
        }

        /// <summary>
        /// Fetches the catalogue's attribute types ("AttributeType") or attribute sets
        /// ("AttributeSet") and hands them as JSON to db_AddUpdateAttributeType or
        /// db_AddUpdateAttributeSet. A failed call or an empty list writes nothing.
        /// </summary>
        public static void SyncAttributesFromAPI(string type)
        {
            string requestJson = JsonConvert.SerializeObject(new ActivateLicenseRequest { type = type, license_key = CustomerInfo.licenseKey });
            Task<string> task = Task.Run(() => RestAPIAsync("api/get-attributes", "GCID", new StringContent(requestJson, Encoding.UTF8, "application/json"), "Post"));
            task.Wait();
            if (string.IsNullOrWhiteSpace(task.Result)) return;
            System.Collections.IList data = type == "AttributeSet"
                ? JsonConvert.DeserializeObject<AttributesSetResult>(task.Result)?.data
                : (System.Collections.IList)JsonConvert.DeserializeObject<AttributesTypeResult>(task.Result)?.data;
            if (data == null || data.Count == 0) return;
            using (SQLCtrl sql = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 120))
            {
                sql.AddParam(JsonConvert.SerializeObject(data), "@json", SqlDbType.NVarChar);
                sql.RunProc(type == "AttributeSet" ? "db_AddUpdateAttributeSet" : "db_AddUpdateAttributeType");
                sql.Close();
            }
        }

        /// <summary>
        /// Writes one line of the catalogue import log (GCID_Logs): when, whether it worked, the
        /// message and the release file it concerns. A failure here is only written to the action
        /// log, so the import goes on.
        /// </summary>
        public static void saveImportLog(DateTime time, bool success, string msg, string file)
        {
            try
            {
                using (SQLCtrl sql = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 120))
                {
                    sql.AddParam(time, "@time", SqlDbType.DateTime);
                    sql.AddParam(success, "@isSuccess", SqlDbType.Bit);
                    sql.AddParam(msg, "@Description", SqlDbType.NVarChar);
                    sql.AddParam(file, "@fileName", SqlDbType.NVarChar);
                    sql.ExecuteNonQuery("INSERT INTO GCID_Logs (LogTime, IsSuccess, Description, FileName) VALUES (@time, @isSuccess, @Description, @fileName);");
                    sql.Close();
                }
            }
            catch (Exception ex)
            {
                HelperMethods.addActionLog("Utils saveImportLog Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Marks the web order as read (handled) in the local database through db_UpdateReadStatus.
        /// </summary>
        private static void updateReadStatus(int orderId)
        {
            using (SQLCtrl sql = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 120))
            {
                sql.AddParam(orderId, "@OrderID", SqlDbType.Int);
                sql.RunProc("db_UpdateReadStatus");
                sql.Close();
            }
        }

        /// <summary>
        /// The status timer's tick (every 10 minutes, on a pool thread): one pass over the web
        /// store's pending subscriptions.
        /// </summary>
        private static void setstatus(object sender, System.Timers.ElapsedEventArgs e)
        {
            CreteWooCommerceOrders(true);
        }

        /// <summary>
        /// Replaces typographic Unicode punctuation (curly quotes, dashes, ellipsis, non-breaking
        /// space) with its plain ASCII form.
        /// </summary>
        private static string ReplaceUnicodeCharacters(string value)
        {
            if (string.IsNullOrEmpty(value)) return value;
            return value.Replace('\u2018', '\'').Replace('\u2019', '\'').Replace('\u201C', '"').Replace('\u201D', '"')
                .Replace('\u2013', '-').Replace('\u2014', '-').Replace('\u00A0', ' ').Replace("\u2026", "...");
        }
    }
}

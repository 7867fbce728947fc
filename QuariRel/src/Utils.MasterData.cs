/*
 * Static helpers move store data between a file server, a licensed web service and the store
 * database. One method downloads an archive into a folder under the drive root, unpacks it and
 * returns the path of the JSON inside. Item-maintenance methods register lookup codes and write
 * sale lines through stored procedures, splitting serialized quantities into one line each. The
 * API methods post the license key as JSON and page through lists, which the Store Proc methods
 * serialize back to JSON for one upsert procedure per list. Category saving flattens the category
 * tree into the shared categoryListdata field before sending it.
 */
using CustomControls;
using Newtonsoft.Json;
using static QuariRel.Shared.RestHelperEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace QuariRel
{
    static partial class Utils
    {
        #region Json
        /// <summary>
        /// Downloads sFilePath's archive and returns the local JSON path; nothing is written to the
        /// database here. Trace: "data/items.json" becomes "/items.zip", is saved as
        /// "&lt;root&gt;GCIDResponse/items.zip", extracted into "&lt;root&gt;GCIDResponse/items",
        /// and "&lt;root&gt;GCIDResponse/items/items.json" is returned.
        /// </summary>
        public static string SaveJsonInDbFromAPI(string sServerUrl, string sFilePath)

        {
            string inputJsonPath = string.Empty;
            string UrlResponseLocalPath = string.Empty;
            // Path.GetPathRoot gives the drive of the running executable, for example "C:\", so
            // the folder is "C:\GCIDResponse".
            UrlResponseLocalPath = Path.GetPathRoot(Application.ExecutablePath) + "GCIDResponse";
            string UrlResponseFilePath = UrlResponseLocalPath;
            // The server file is always fetched as a zip, even when the caller names the JSON
            // inside it.
            if (sFilePath.Contains(".json"))
            {
                sFilePath = sFilePath.Replace(".json", ".zip");
            }
            using (WebClient client = new WebClient())
            {
                // Only the last segment is kept, and its leading '/' stays on. That slash is what
                // separates the folder from the file name in every path built below.
                int lastIndex = sFilePath.LastIndexOf('/');
                if (lastIndex != -1)
                    sFilePath = sFilePath.Substring(lastIndex);

                if (!Directory.Exists(UrlResponseFilePath))
                {
                    Directory.CreateDirectory(UrlResponseFilePath);
                }
                // The download goes to sServerUrl; sFilePath only decides the local file name.
                client.DownloadFile(new Uri(sServerUrl), UrlResponseFilePath + sFilePath);
                // A folder left from an earlier run is removed first, because
                // ZipFile.ExtractToDirectory throws when a file it would write already exists.
                if (Directory.Exists(UrlResponseFilePath + sFilePath.Replace(".zip", "")))
                {
                    try
                    {
                        Directory.Delete(UrlResponseFilePath +
                            sFilePath.Replace(".zip", ""), true);
                    }
                    catch (IOException ex)
                    {
                        // A failed delete is only logged, and the method continues to the
                        // extraction.
                        HelperMethods.addActionLog("Utils SaveJsonInDbFromAPI : new,  Delete a directory and all subdirectories with Directory static method Error: " + ex.Message);
                    }
                }

                // Assumes the archive holds a JSON file named after the zip at its top level, for
                // example items.zip containing items.json.
                inputJsonPath = UrlResponseFilePath + sFilePath.Replace(".zip", "") + sFilePath.Replace(".zip", ".json");
                if (sFilePath.Contains(".zip"))
                {
                    ZipFile.ExtractToDirectory(UrlResponseFilePath + sFilePath, UrlResponseFilePath + sFilePath.Replace(".zip", ""));
                }
                else
                {
                    // A name with no ".zip" is used as downloaded, and its own path is returned.
                    inputJsonPath = UrlResponseFilePath + sFilePath;
                }

            }
            return inputJsonPath;
        }


        #endregion

        #region ItemMaintenance Queries

        /// <summary>
        /// Links addLookup to sku. A quantity prefix is allowed: "6*012345678905" registers
        /// "012345678905" with quantity 6. Any existing link of that lookup to a different code is
        /// removed before the insert.
        /// </summary>
        public static void Add_Lookups(string addLookup, string sku, string UPCTYPE)
        {
            int quantity = 0;
            // The '*' must be at index 1 to 3, so the prefix is one to three characters and never
            // empty. Text must follow the '*', and the prefix must parse as a decimal. "1234*5"
            // and "6*" are kept whole as the lookup.
            if (addLookup.IndexOf("*") > 0 && addLookup.IndexOf("*") < 4 && !addLookup.EndsWith("*") && HelperMethods.isDecimal(addLookup.Substring(0, addLookup.IndexOf("*"))) == HelperMethods.TypeCheckReturn.DECIMAL)
            {
                quantity = HelperMethods.ConvertToInt(addLookup.Substring(0, addLookup.IndexOf("*")));
                addLookup = addLookup.Substring(addLookup.IndexOf("*") + 1);
            }

            // Only a warning is logged. Variable-weight UPC-A codes starting with "2" are still
            // registered.
            if (HelperMethods.isUPCA(addLookup))
            {
                if (addLookup.StartsWith("2")) HelperMethods.addActionLog("Add_Lookups Warning: UPCs begin with a 2 are reserved for items sold by variable weight, such as meats and vegetables, are packaged by the store.");
            }

            string errMsg = "";

            using (SQLCtrl sql = new SQLCtrl(false, false, 1))
            {
                sql.AddParam(addLookup.TrimEnd(), "@Lookup", SqlDbType.NVarChar);
                sql.AddParam(sku, "@Sku", SqlDbType.NVarChar);
                // Finds a row for this lookup whose dimension code differs from @Sku. A lookup
                // already linked to the same sku is not reported or deleted.
                sql.ReaderQuery("SELECT dbo.SkuDim2Code(ilk.Sku, Dim1Alias, Dim2Alias, Dim3Alias, Dim4Alias) as code,s.description,s.productnumber FROM InventoryLookups ilk WITH (NOLOCK) left join Skus s WITH (NOLOCK) on ilk.sku=s.sku WHERE Lookup = @Lookup and dbo.SkuDim2Code(ilk.Sku, Dim1Alias, Dim2Alias, Dim3Alias, Dim4Alias)!=@Sku");
                if (sql.sqlReader.Read())
                {
                    HelperMethods.addActionLog("Add_Lookups Warning: The Lookup " + addLookup.TrimEnd() + " is already being linked to \n" + sql.sqlReader["code"].ToString() + " " + sql.sqlReader["description"].ToString() + " " + sql.sqlReader["productnumber"].ToString());
                    // Deletes every row for the lookup, not just the row that was read, so the
                    // insert below leaves it linked to one sku.
                    sql.ExecuteNonQuery("delete InventoryLookups WHERE Lookup = @Lookup");
                }
                sql.Close();
            }


            using (SQLCtrl sql = new SQLCtrl(false, false, 9999))
            {
                sql.AddParam(addLookup, "@NewLookup", SqlDbType.NVarChar);

                // A quantity of 0 (no prefix) or 1 leaves @Quantity out of the call.
                if (quantity > 1)
                    sql.AddParam(quantity, "@Quantity", SqlDbType.Int);

                sql.AddParam(sku, "@Sku", SqlDbType.NVarChar);
                sql.AddParam(String.Empty, "@Dim1Alias", SqlDbType.NVarChar);
                sql.AddParam(String.Empty, "@Dim2Alias", SqlDbType.NVarChar);
                sql.AddParam(String.Empty, "@Dim3Alias", SqlDbType.NVarChar);
                sql.AddParam(String.Empty, "@Dim4Alias", SqlDbType.NVarChar);
                sql.AddParam(Stores.StoreID, "@StoreID", SqlDbType.Int);
                sql.AddParam(UPCTYPE, "@UPCTYPE", SqlDbType.NVarChar);
                sql.AddParam(errMsg, "@ErrMsg", SqlDbType.NVarChar, ParameterDirection.Output);
                // An output NVarChar parameter needs an explicit size to return text; 200 caps the
                // procedure's message length.
                sql.Parameters["@ErrMsg"].Size = 200;
                sql.AddParam(string.Empty, "@InventoryOrderName", SqlDbType.NVarChar);
                sql.AddParam(Users.CurrentUserClerkID, "@ClerkID", SqlDbType.Int);
                sql.AddParam(Users.CurrentUserClerkStoreID, "@ClerkStoreID", SqlDbType.Int);
                sql.RunProc("InsertInventoryItemLookup");

                errMsg = sql.Parameters["@ErrMsg"].Value.ToString();
                // Reuses @Sku, which is still bound from the insert, to refresh the sku's quick
                // columns.
                sql.ExecuteNonQuery("exec UpdateSkusQuickColumns @Sku");
                // Clearing leaves only @Sku for the next procedure instead of the whole insert
                // parameter set.
                sql.Parameters.Clear();
                sql.AddParam(sku, "@Sku", SqlDbType.NVarChar);
                sql.RunProc("InsertWebSkuUploadListSKUINFO");

                sql.Close();
            }
        }

        /// <summary>
        /// Writes one sale line through InsertTransactionDetails, with tax, discount and clerk
        /// fields fixed to zero, empty or 1. When the sku has any serial-number rows and Qty is
        /// over 1, the line is split into single-unit lines by calling itself again.
        /// </summary>
        public static void SaveTransactionDetails(TransactionDetails transaction_detail)
        {
            using (SQLCtrl sql = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 120))
            {
                decimal Qty = HelperMethods.ConvertToDecimal(transaction_detail.Qty);
                if (Qty > 1)
                {
                    using (SQLCtrl SkusInfo = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 120))
                    {
                        SkusInfo.Parameters.Clear();
                        SkusInfo.AddParam(transaction_detail.Sku, "@Sku", SqlDbType.NVarChar);
                        SkusInfo.ReaderQuery("select * FROM InventorySerialNumbers with (nolock) WHERE sku=@Sku");
                        // A single row in InventorySerialNumbers for this sku is enough to treat
                        // the item as serialized.
                        if (SkusInfo.sqlReader.Read()) //serialized items need to be inserted one by one
                        {
                            // Each pass records a line with Qty "1". Those calls see Qty 1, so
                            // they insert directly and never split again. Trace: Qty 3 gives two
                            // passes, the remainder 1, then a final call, for three lines of 1.
                            // Qty 2.5 gives lines of 1, 1 and 0.5.
                            while (Qty > 1)
                            {
                                transaction_detail.Qty = "1";
                                SaveTransactionDetails(transaction_detail);
                                Qty -= 1;
                            }
                            // The remainder is always 1 or less, so the final call inserts it as
                            // one line.
                            transaction_detail.Qty = Qty.ToString();
                            SaveTransactionDetails(transaction_detail);
                            SkusInfo.Close();
                            // Return here so the full quantity is not also written by the code
                            // below.
                            return;
                        }
                        SkusInfo.Close();
                    }
                }
                sql.Parameters.Clear();
                sql.AddParam(transaction_detail.lineNumer, "@LineNumber", SqlDbType.Int);
                sql.AddParam(transaction_detail.customerStoreID, "@StoreID", SqlDbType.Int);
                // new Guid throws a FormatException when TransactionGUID is not a valid GUID
                // string.
                sql.AddParam(new Guid(transaction_detail.TransactionGUID), "@TransactionGUID", SqlDbType.UniqueIdentifier);
                sql.AddParam(Stores.StoreID, "@TransactionStoreID", SqlDbType.Int);
                sql.AddParam(transaction_detail.Sku, "@Sku", SqlDbType.NVarChar);
                sql.AddParam("", "@Dim1Alias", SqlDbType.NVarChar);
                sql.AddParam("", "@Dim2Alias", SqlDbType.NVarChar);
                sql.AddParam("", "@Dim3Alias", SqlDbType.NVarChar);
                sql.AddParam("", "@Dim4Alias", SqlDbType.NVarChar);
                sql.AddParam(transaction_detail.Description, "@Description", SqlDbType.NVarChar);
                sql.AddParam(HelperMethods.ConvertToDecimal(transaction_detail.AvgCost), "@AvgCost", SqlDbType.Decimal);
                sql.AddParam(HelperMethods.ConvertToDecimal(transaction_detail.Qty), "@Qty", SqlDbType.Decimal);
                // The same Price value is sent as both @Price1 and @Price.
                sql.AddParam(HelperMethods.ConvertToDecimal(transaction_detail.Price), "@Price1", SqlDbType.Decimal);
                sql.AddParam(HelperMethods.ConvertToDecimal(transaction_detail.SystemPrice), "@SystemPrice", SqlDbType.Decimal);
                sql.AddParam(HelperMethods.ConvertToDecimal(transaction_detail.Price), "@Price", SqlDbType.Decimal);
                sql.AddParam(1, "@SalesClerkID", SqlDbType.Int);
                sql.AddParam(1, "@SalesClerkStoreID", SqlDbType.Int);
                sql.AddParam(0, "@Taxable1", SqlDbType.Bit);
                sql.AddParam(0, "@Taxable2", SqlDbType.Bit);
                sql.AddParam(0, "@Taxable3", SqlDbType.Bit);
                sql.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxAmount1", SqlDbType.Decimal);
                sql.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxAmount2", SqlDbType.Decimal);
                sql.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxAmount3", SqlDbType.Decimal);
                sql.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxRate1", SqlDbType.Decimal);
                sql.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxRate2", SqlDbType.Decimal);
                sql.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxRate3", SqlDbType.Decimal);
                sql.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxableAmount1", SqlDbType.Decimal);
                sql.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxableAmount2", SqlDbType.Decimal);
                sql.AddParam(HelperMethods.ConvertToDecimal(0), "@TaxableAmount3", SqlDbType.Decimal);
                sql.AddParam(string.Empty, "@TaxCode1", SqlDbType.VarChar);
                sql.AddParam(string.Empty, "@TaxCode2", SqlDbType.VarChar);
                sql.AddParam(string.Empty, "@TaxCode3", SqlDbType.VarChar);
                sql.AddParam(HelperMethods.ConvertToInt(0), "@Points", SqlDbType.Int);
                sql.AddParam(0, "@Spiff", SqlDbType.Decimal);
                sql.AddParam("", "@Note", SqlDbType.NVarChar);
                sql.AddParam(0, "@DiscountReasonCodeId", SqlDbType.Int);
                sql.AddParam("", "@DisCountReasonCodeDetail", SqlDbType.NVarChar);
                sql.AddParam(DBNull.Value, "@refRowGuid", SqlDbType.UniqueIdentifier);
                sql.AddParam("", "@DisplayGroup", SqlDbType.NVarChar);
                sql.AddParam("", "@SerialNumber", SqlDbType.NVarChar);
                sql.AddParam("", "@ItemStatus", SqlDbType.NVarChar);
                sql.RunProc("InsertTransactionDetails");
                sql.Close();
                sql.Dispose();
            }
        }


        #endregion

        #region API Calls
        /// <summary>
        /// Sends the license key as a JSON body. Task.Run plus Wait blocks the caller until the
        /// vendor fetch finishes. A null result gives an empty list.
        /// </summary>
        public static List<Vendor> GetVendorList()
        {
            List<Vendor> res = new List<Vendor>();
            CommonRequest req = new CommonRequest { license_key = _sampleLicenseKey, internal_request = true };
            var json = JsonConvert.SerializeObject(req);

            var request = new fetchData()
            {
                httpContent = new StringContent(json, Encoding.UTF8, "application/json")
            };
            var temp = Task.Run(request.FetchVendorList);
            temp.Wait();
            if (temp != null && temp.Result != null)
            {
                res = JsonConvert.DeserializeObject<List<Vendor>>(temp.Result.ToString());
            }

            return res;
        }
        /// <summary>
        /// Fetches up to 50 pages of 500 brands. The offset sent is the page index times the limit:
        /// 0, 500, …, 24500. An empty page ends the loop early.
        /// </summary>
        public static List<CommonListResponse> FetchBrandsList()
        {
            List<CommonListResponse> res = new List<CommonListResponse>();

            int limit = 500;
            int offset = 0;

            do
            {
                var request = new fetchData();
                ActivateLicenseRequest req = new ActivateLicenseRequest
                {
                    type = "brand",
                    license_key = _sampleLicenseKey,
                    internal_request = true,
                    limit = limit,
                    offset = offset * limit
                };
                var json = JsonConvert.SerializeObject(req);

                request.httpContent = new StringContent(json, Encoding.UTF8, "application/json");
                var temp = Task.Run(request.fetchBrandsList);
                temp.Wait();
                // When the fetch returns null, the page is skipped and the next offset is still
                // requested.
                if (temp != null && temp.Result != null)
                {
                    commonOtherListResponse obj = JsonConvert.DeserializeObject<commonOtherListResponse>(temp.Result.ToString());
                    if (obj.data.Count > 0)
                    {
                        foreach (var item in obj.data)
                        {
                            // Nameless entries are dropped, and so is an entry whose _id is
                            // already in the list.
                            if (!string.IsNullOrWhiteSpace(item.name) && !res.Exists(r => r._id == item._id))
                            {
                                res.Add(item);
                            }
                        }
                    }
                    else //detail not available.
                    {
                        break;
                    }
                }

                offset++;
            } while (offset < 50); // fetch only until count reaches 25000

            return res;
        }
        /// <summary>
        /// Uses the same paging as the brand fetch with type "manufacturers": 500 per page, 50
        /// pages at most, and a stop on the first empty page. It also filters blank names and
        /// duplicates the same way.
        /// </summary>
        public static List<CommonListResponse> FetchManufacturersList()
        {
            List<CommonListResponse> res = new List<CommonListResponse>();
            int limit = 500;
            int offset = 0;

            do
            {
                var request = new fetchData();
                ActivateLicenseRequest req = new ActivateLicenseRequest
                {
                    type = "manufacturers",
                    license_key = _sampleLicenseKey,
                    internal_request = true,
                    limit = limit,
                    offset = offset * limit
                };


                var json = JsonConvert.SerializeObject(req);

                request.httpContent = new StringContent(json, Encoding.UTF8, "application/json");
                var temp = Task.Run(request.FetchManufacturersList);
                temp.Wait();
                if (temp != null && temp.Result != null)
                {
                    commonOtherListResponse obj = JsonConvert.DeserializeObject<commonOtherListResponse>(temp.Result.ToString());
                    if (obj.data.Count > 0)
                    {
                        foreach (var item in obj.data)
                        {
                            if (!string.IsNullOrWhiteSpace(item.name) && !res.Exists(r => r._id == item._id))
                            {
                                res.Add(item);
                            }
                        }
                    }
                    else
                    {
                        //detail not available. exit while loop.
                        break;
                    }
                }

                offset++;
            } while (offset < 50); // fetch only until count reaches 25000

            return res;
        }
        /// <summary>
        /// Pages like the brand fetch but sends CustomerInfo.licenseKey instead of the sample key.
        /// Each returned item is a tree root whose children_recursive holds its subcategories.
        /// </summary>
        public static List<CategoryList> FetchCategoryList()
        {
            List<CategoryList> res = new List<CategoryList>();
            int limit = 500;
            int offset = 0;

            do
            {
                var request = new fetchData();
                ActivateLicenseRequest req = new ActivateLicenseRequest
                {
                    type = "category",
                    license_key = CustomerInfo.licenseKey,
                    internal_request = true,
                    limit = limit,
                    offset = offset * limit
                };
                var json = JsonConvert.SerializeObject(req);

                request.httpContent = new StringContent(json, Encoding.UTF8, "application/json");
                var temp = Task.Run(request.FetchCategoryList);
                temp.Wait();

                if (temp != null && temp.Result != null)
                {
                    CategoryResponse obj = JsonConvert.DeserializeObject<CategoryResponse>(temp.Result.ToString());
                    if (obj.data.Count > 0)
                    {
                        foreach (var item in obj.data)
                        {
                            // Every non-empty page is added, so all pages come back combined.
                            res.Add(item);
                        }
                    }
                    else //detail not available.
                    {
                        break;
                    }
                }
                offset++; // 0, 1 ,2 ....
            } while (offset < 50); // fetch only until count reaches 25000

            return res;
        }
        #endregion

        #region Store Proc
        /// <summary>
        /// Passes the whole vendor list as one JSON string to db_AddUpdateVendor. An empty fetch
        /// returns before any database call, so the procedure never gets an empty array.
        /// </summary>
        public static void SaveVendorListFromJson()
        {
            var data = GetVendorList();
            if (data.Count <= 0)
            {
                return;
            }
            string jsonValue = JsonConvert.SerializeObject(data);

            using (SQLCtrl sql = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 120))
            {
                sql.Parameters.Clear();
                sql.AddParam((object)jsonValue, "@json", SqlDbType.NVarChar);
                // The clerk's store ID is sent as NVarChar to @StoreId.
                sql.AddParam((object)Users.CurrentUserClerkStoreID, "@StoreId", SqlDbType.NVarChar);
                sql.RunProc("db_AddUpdateVendor");
                sql.sqlReader.Read();
                sql.Close();
                sql.Dispose();
            }
        }
        /// <summary>
        /// Serializes the paged, de-duplicated manufacturer list and hands it to
        /// db_AddUpdateManufacturers in a single call. It skips the database when nothing was
        /// fetched.
        /// </summary>
        public static void SaveManufactureFromJson()
        {
            var data = FetchManufacturersList();
            if (data.Count <= 0)
            {
                return;
            }
            string jsonValue = JsonConvert.SerializeObject(data);

            using (SQLCtrl sql = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 120))
            {
                sql.Parameters.Clear();
                sql.AddParam((object)jsonValue, "@json", SqlDbType.NVarChar);
                sql.RunProc("db_AddUpdateManufacturers");
                sql.sqlReader.Read();
                sql.Close();
                sql.Dispose();
            }
        }
        /// <summary>
        /// Serializes the paged, de-duplicated brand list and hands it to db_AddUpdateBrands in a
        /// single call. It skips the database when nothing was fetched.
        /// </summary>
        public static void SaveBrandFromJson()
        {
            var data = FetchBrandsList();
            if (data.Count <= 0)
            {
                return;
            }
            string jsonValue = JsonConvert.SerializeObject(data);

            using (SQLCtrl sql = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 120))
            {
                sql.Parameters.Clear();
                sql.AddParam((object)jsonValue, "@json", SqlDbType.NVarChar);
                sql.RunProc("db_AddUpdateBrands");
                sql.sqlReader.Read();
                sql.Close();
                sql.Dispose();
            }
        }
        /// <summary>
        /// Flattens the category tree into categoryListdata and sends it as JSON to
        /// db_AddUpdateDepartments. Each entry keeps its parent, so the hierarchy can still be
        /// rebuilt from the flat list.
        /// </summary>
        public static void SaveCategoryFromJson()
        {
            // The shared field is reset before any recursion, so entries never carry over between
            // calls.
            categoryListdata = new List<CategoryDetail>();
            var data = FetchCategoryList();
            if (data.Count <= 0)
            {
                return;
            }
            foreach (var data1 in data)
            {
                CategoryDetail data2 = new CategoryDetail
                {
                    _id = data1._id,
                    name = data1.name,
                    parent = data1.parent
                };
                categoryListdata.Add(data2);

                // Children are added right after their parent, depth first. Root A with child B,
                // whose child is C, gives the order A, B, C.
                Getcategories(data1.children_recursive);
            }

            string jsonValue = JsonConvert.SerializeObject(categoryListdata);
            using (SQLCtrl sql = new SQLCtrl(DBConnections.DB_IP, DBConnections.DB_USER, DBConnections.DB_PASS, DBConnections.DB_NAME, false, 120))
            {
                sql.Parameters.Clear();
                sql.AddParam((object)jsonValue, "@json", SqlDbType.NVarChar);
                sql.RunProc("db_AddUpdateDepartments");
                sql.sqlReader.Read();
                sql.Close();
                sql.Dispose();
            }
        }
        /// <summary>
        /// Appends each category and then its whole subtree to the shared categoryListdata. It
        /// returns at once on a null child list, which ends each branch.
        /// </summary>
        private static void Getcategories(List<CategoryList> categories)
        {
            if (categories == null) return;
            foreach (var data1 in categories)
            {
                CategoryDetail data2 = new CategoryDetail
                {
                    _id = data1._id,
                    name = data1.name,
                    parent = data1.parent
                };
                categoryListdata.Add(data2);

                Getcategories(data1.children_recursive);
            }
        }
        #endregion
    }

}

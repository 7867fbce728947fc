/*
 * Imports catalog items for each requested type and then restarts the application so the new data
 * is loaded. The import list is comma-separated, and each entry is posted as its own JSON request
 * through SyncDataIntoDbFromAPI. The calling thread blocks until the reply arrives, and the reply
 * is then saved item by item with SaveJsonInDbFromAPI. The static _release_id and _request_date are shared by
 * all requests and reset before each one. After every type is done, the user is notified, the
 * database is pushed to the cloud and the application exits. Any exception is logged, and a
 * deadlock message restarts the whole import.
 */
using CommonShare;
using CustomControls;
using Newtonsoft.Json;
using static QuariRel.Shared.RestHelperEntity;
using PosFront;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;

namespace QuariRel
{
    internal static partial class Utils
    {
        internal static string GCIDAPIUrl = System.Configuration.ConfigurationManager.AppSettings["GCIDAPIUrl"];

        private static readonly string WooCommerceUrl;

        private static string imageBaseURL;

        /// <summary>
        /// Reset to "0" before every request, so each type is fetched from the start rather than
        /// continuing from an earlier release.
        /// </summary>
        private static string _release_id;

        private static string _request_date;

        private static System.Timers.Timer timer1;

        private static string _sampleLicenseKey;

        private static List<CategoryDetail> categoryListdata;

        private static System.Windows.Forms.Timer timer2;

        private static List<Schedule> _AllSchedules;

        /// <summary>
        /// The clerk, layaway, customer and PO values are passed unchanged to every SaveJsonInDbFromAPI call.
        /// importdocids holds the request types, for example "comics,toys", which gives two
        /// requests.
        /// </summary>
        public static void Synccomic(bool allowvariableratio, string clerkempName, string selectedlayawayid, string selectCusName, string commonPONumber, string importdocids)
        {
            try
            {
                // A null, blank or lone "," value skips everything, including the notifier, the
                // cloud push and the restart.
                if (!string.IsNullOrWhiteSpace(importdocids) && importdocids != ",")
                {
                    string[] requestTypes = importdocids.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string requestType in requestTypes)
                    {
                        _release_id = "0";
                        _request_date = string.Empty;
                        GetJsonData requestData = new GetJsonData
                        {
                            previous_release_id = _release_id,
                            previous_request_date = _request_date,
                            license_key = CustomerInfo.licenseKey,
                            type = requestType
                        };
                        string requestJson = JsonConvert.SerializeObject(requestData);
                        HttpContent httpContent = new StringContent(requestJson, Encoding.UTF8, "application/json");

                        // Wait blocks the calling thread until the reply text is ready. Exceptions
                        // from the request come out here and reach the catch below.
                        Task<string> task = Task.Run(async () => await SyncDataIntoDbFromAPI(httpContent));
                        task.Wait();

                        if (task != null && task.Result != null)
                        {
                            ItemListResponse response = JsonConvert.DeserializeObject<ItemListResponse>(task.Result.ToString());
                            if (response.data.Count > 0)
                            {
                                List<ItemList> pendingItems = new List<ItemList>();
                                foreach (ItemList item in response.data)
                                {
                                    // requestFiletype always records the type that was requested.
                                    // The item's own type is only filled in when the service left
                                    // it blank, so for a "comics" request an item with type ""
                                    // becomes "comics".
                                    item.requestFiletype = requestType;
                                    if (string.IsNullOrWhiteSpace(item.type))
                                    {
                                        item.type = requestType;
                                    }
                                    // Items are saved in two passes. For data [old A, new B, old
                                    // C], B is saved first and then A and C, keeping their
                                    // response order.
                                    if (item.release_type == "new")
                                    {
                                        SaveJsonInDbFromAPI(item, clerkempName, selectedlayawayid, selectCusName, commonPONumber);
                                    }
                                    else
                                    {
                                        pendingItems.Add(item);
                                    }
                                }
                                if (pendingItems.Count > 0)
                                {
                                    foreach (ItemList item in pendingItems)
                                    {
                                        SaveJsonInDbFromAPI(item, clerkempName, selectedlayawayid, selectCusName, commonPONumber);
                                    }
                                }
                            }
                        }
                    }

                    // Shown once, after all request types have been processed.
                    SharedMethods.showNotifier("Data imported successfully.");

                    if (!string.IsNullOrWhiteSpace(importdocids) && importdocids != ",")
                    {
                        // The cloud push happens before the restart message and exit, so the
                        // restarted program reloads the imported data.
                        CSMethods.repushDatabaseToCloud("");
                        CustomMessageBox.Show("The data has been successfully imported.  However, the program must restart to reload the data.",
                        "Succeed", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        CustomControls.Defaults.ApplicationExit(true);
                    }
                }
            }
            catch (Exception ex)
            {
                HelperMethods.addActionLog("Utils SyncDataIntoDbFromAPI Error: " + ex.Message);
                AddAPILog(DateTime.Now, false, ex.Message, "Main try catch block");
                // Only a message containing this deadlock text triggers a retry. The retry reruns
                // the import from the first type with the same arguments, so items saved before
                // the failure are saved again. It repeats until a run finishes or fails with a
                // different error.
                if (ex.Message.Contains("was deadlocked on lock resources with another process"))
                {
                    Synccomic(allowvariableratio, clerkempName, selectedlayawayid, selectCusName, commonPONumber, importdocids);
                }
                else
                {
                    CustomMessageBox.Show(ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

    }
}

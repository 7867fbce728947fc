/*
 * Base class of every connector here. It holds public auto-upload switches, sync running,
 * force-stop and alive flags, and status text that callers set or poll. It also keeps private
 * order, heartbeat and exchange timestamps and product-sync tallies.
 */
using System;
using System.Windows.Forms;
using CommonShare;
using System.Net.Http;
using System.Net.Http.Headers;

namespace ShoppingCarts
{
    public class classWebMethods
    {
        /// <summary>
        /// All the auto-upload and auto-download switches start false and must be turned on
        /// explicitly.
        /// </summary>
        public bool AutoUploadSku = false;
        public bool AutoUploadQty = false;
        public bool AutoUploadGiftCard = false;
        public bool AutoUploadCustomer = false;
        public bool AutoUploadOrder = false;
        public bool AutoUploadPoints = false;
        public bool AutoUploadCredit = false;
        public bool AutoDownloadSku = false;
        public bool webSyncRunning = false;
        public bool webSyncForceStop = false;
        public bool webSyncAlive = false;
        public string guestEmail = "";
        public string InitialImportDate;
        public string currentStatusMessage;
        public string WebOrderCutOffDate;

        /// <summary>
        /// Defaults to 1 rather than 0.
        /// </summary>
        public decimal POS2WebExchangeRate = 1;
        public string ShoppingCartType; //WC:WooCommerce,SPF:ShopifyStorefront
        public int WebStoreID;

        /// <summary>
        /// Created per instance, so any lock on it orders work within one connector only, not
        /// across connectors.
        /// </summary>
        private object uploadOrderLock = new object();
        private int currentUploadingOrderCount;
        private DateTime datetime_lastTimeSync;
        private string lastUploadedCustomerEmail;
        /// <summary>
        /// Static, so one value is shared by every connector instance of every cart type, unlike
        /// the other private state here.
        /// </summary>
        private static string lastUploadSkuWebId;
        private DateTime lastHeartBeat;
        private int heartBeatFailCount;
        private DateTime lastExchangeUploadTime;
        private string exchangeUploadSKU;
        private int productsSyncUpdated;
        private int productsSyncNew;
        private int productsSyncMatched;
        private int productsSyncError;
        private int productsSyncSkip;
    }
}

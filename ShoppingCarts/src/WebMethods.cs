/*
 * Gathers the common switches and shared state for web sync. These are the automatic upload and
 * download flags, the guest email, import and cut-off dates, an exchange rate, and private timing,
 * status and counter fields. All are static, so they are shared by everything in the process.
 */
using System;
using System.Windows.Forms;

namespace ShoppingCarts
{
    public abstract class WebMethods
    {
        #region Common Parameters
        public static bool AutoUploadSku, AutoUploadQty, AutoUploadGiftCard, AutoUploadCustomer, AutoUploadOrder, AutoUploadPoints, AutoUploadCredit;
        public static bool AutoDownloadSku;

        public static bool webSyncRunning = false;

        public static bool webSyncForceStop = false;
        public static string guestEmail = "";
        public static string InitialImportDate;
        public static string WebOrderCutOffDate;
        public static string ShopifyMVendor;
        /// <summary>
        /// Starts at 1 instead of the decimal default of 0.
        /// </summary>
        public static decimal POS2WebExchangeRate = 1;
        /// <summary>
        /// A private object to lock on, so only this class's code can hold that lock.
        /// </summary>
        private static Object PayPalLockObj = new Object();
        private static int requestDelay = 0;

        private static DateTime lastRequestTime = DateTime.MinValue;
        private static string statusText;
        private static string detailText;
        private static DateTime lastCheckTime;
        private static int checkCount;
        private static DateTime lastNotifyTime;
        private static string lastNotifyText;
        private static int processedCount, skippedCount, failedCount, totalCount;
        #endregion
    }
}

/*
 * Keeps the same kind of shared static settings for a second store link: the address, token, tax
 * texts, conversion rates, location map and primary location ID. It also keeps a private sync flag
 * and status text, and because everything is static, all callers share one copy.
 */
using Newtonsoft.Json;
using ShopifySharp;
using System;
using System.Collections;
using System.Drawing.Imaging;
using System.Net.Http;
using System.Web;
using System.Windows.Forms;

namespace ShoppingCarts
{
    public abstract class SQSPMethods
    {
        #region Global Parameters
        public static String StoreUrl;
        public static String AccessToken;
        public static decimal priceInclTaxRate;
        public static decimal costToPriceRate;
        public static string TaxDesc1;
        public static string TaxDesc2;
        public static string TaxDesc3;
        public static Hashtable StoreID_LocationIDs;
        public static long SquarespacePrimaryLocationID;
        /// <summary>
        /// Both start in a set state, false and an empty message rather than null, until code
        /// assigns them.
        /// </summary>
        private static bool isSyncing = false;
        private static string statusMessage = "";
        #endregion
    }
}

/*
 * Holds process-wide settings and sync state as static fields of an abstract class, so every
 * caller reads and writes one shared copy and no instance is needed. The public fields are filled
 * from outside with the store address, access token, tax texts, rates and location map. The
 * private cache tables, paging values and running flag are reachable only from this class.
 */
using ShopifySharp;
using System;
using System.Collections;
using System.Net.Http;
using System.Windows.Forms;

namespace ShoppingCarts
{
    public abstract class SPFMethods
    {
        #region Global Parameters
        public static String StoreUrl;
        public static String AccessToken;
        public static ShopifyCustomCollection[] ShopifyCustomCollections;
        public static decimal priceInclTaxRate;
        public static decimal costToPriceRate;
        public static string TaxDesc1;
        public static string TaxDesc2;
        public static string TaxDesc3;
        public static Hashtable StoreID_LocationIDs;
        public static long ShopifyPrimaryLocationID;
        #endregion

        #region P1: Web SKU download
        private static string orderFilter;
        /// <summary>
        /// Entries are object-typed, so reads need a cast, and looking up a key that is absent
        /// gives null instead of throwing.
        /// </summary>
        private static Hashtable productCache = new Hashtable();
        private static bool importRunning = false;
        /// <summary>
        /// Paging starts at index 0 with 250 items per page, and this cursor is shared by all
        /// callers.
        /// </summary>
        private static int pageIndex = 0, pageSize = 250;
        public static DateTime dt_LastNewOrderNotifier = DateTime.MinValue;
        private static Hashtable variantCache = new Hashtable();
        #endregion
    }
}

/*
 * Holds shared static configuration and working state for the WooCommerce link. This covers the
 * REST keys, the WordPress login, three tax descriptions with their rates, the price rates, and
 * cached arrays of categories, attributes and tax classes. Private tables, counters and flags keep
 * state between calls, while public tables such as ht_events and uploadedImages can be read or
 * changed by any code. Because nothing is per instance, two runs in the same process see each
 * other's values.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Net.Http;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Windows.Forms;

using WooCommerceAPI.Data;
using WooCommerceAPI.Data.Products;
using WooCommerceAPI.Data.TaxClasses;
using static ShoppingCarts.WebMethods;

namespace ShoppingCarts
{
    public abstract class WCMethods
    {
        #region Global Parameters
        public static string StoreUrl;
        public static string ConsumerKey;
        public static string ConsumerSecret;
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
        private static JsonSerializerSettings jsonSettings;
        private static bool settingsLoaded = false;
        #endregion

        public static Hashtable uploadedImages = new Hashtable();
    }
}

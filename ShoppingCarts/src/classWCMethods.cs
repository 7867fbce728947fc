/*
 * WooCommerce connector that keeps, per instance, REST credentials, cached categories, attributes
 * and tax classes, pricing rates, ignored SKUs and a record of uploaded images. frmMediaLibrary
 * and the WooCommerce listing form each hold one of these.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using WooCommerceAPI;
using WooCommerceAPI.Data.Products;
using WooCommerceAPI.Data.TaxClasses;
using CommonShare;
using Newtonsoft.Json;
using System.Net.Http;

namespace ShoppingCarts
{
    public class classWCMethods : classWebMethods
    {
        public string StoreUrl;
        public string ConsumerKey;
        public string ConsumerSecret;
        public string WPAdmin;
        private int bSyncImageLibCount;
        public ProductCategory[] WooProductCategories;
        public ProductAttribute[] WooProductAttributes;
        /// <summary>
        /// Both rates start at 1 rather than a decimal's default of 0.
        /// </summary>
        public decimal priceInclTaxRate = 1;
        public decimal costToPriceRate = 1;
        /// <summary>
        /// Starts empty, not null, and its elements are typed as object.
        /// </summary>
        private ArrayList ignoredSkuList = new ArrayList();
        private Hashtable StoreID_LocationIDs = new Hashtable();
        private int webOrderuploadTimes;
        private bool isTaxIncluded = false;
        private string defaultTaxClass;
        private TaxClass[] WooTaxClasses;
        private Hashtable taxRatesByClass;
        private int uploadRetryCount;
        public DateTime dt_LastNewOrderNotifier;
        private bool isVariableSyncSave;
        private bool isTaxRateReloaded;
        private JsonSerializerSettings jSettings;
        private bool isWPMode;
        /// <summary>
        /// Public and created with the object, so other classes can read or add entries from the
        /// start; its keys and values are untyped.
        /// </summary>
        public Hashtable uploadedImages = new Hashtable();
    }
}

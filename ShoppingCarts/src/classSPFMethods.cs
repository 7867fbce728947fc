/*
 * Shopify connector using ShopifySharp that keeps, on each instance, store credentials, custom
 * collections, pricing rates and a map from POS store IDs to Shopify location IDs.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using CommonShare;
using ShopifySharp;

namespace ShoppingCarts
{
    public class classSPFMethods : classWebMethods
    {
        public string StoreUrl;
        public string AccessToken;
        public ShopifyCustomCollection[] ShopifyCustomCollections;
        /// <summary>
        /// Both rates start at 1 instead of the 0 a decimal field would otherwise hold.
        /// </summary>
        public decimal priceInclTaxRate = 1;
        public decimal costToPriceRate = 1;
        /// <summary>
        /// Created with the object, so it starts empty rather than null.
        /// </summary>
        public Hashtable StoreID_LocationIDs = new Hashtable();
        public long ShopifyPrimaryLocationID;
        public string ShopifyMVendor;
        private string StoreApiSecret;
        private Hashtable ShopifyLocations;
        private bool MultipleLocationSupport;
        private int pageSize;
        private int maximumAttempts;
        public DateTime dt_LastNewOrderNotifier;
        private Hashtable fulfillmentLocationIdHashtable;
    }
}

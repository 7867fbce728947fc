/*
 * Amazon connector built on FikaAmazonAPI's AmazonConnection, holding marketplace, seller and
 * proxy settings plus lookup tables for countries, conditions and SKU data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using FikaAmazonAPI;

namespace ShoppingCarts
{
    public class classAmazonMethods : classWebMethods
    {
        private string storeMarketPlaceIds;
        private string storeProxyKey;
        private string storeProxyUrl;
        private string storeSellerId;
        private AmazonConnection amazonC;
        private string[] optionalMarketplaceIds;
        private string unableFindProductInformation;
        private bool needToConnect;
        /// <summary>
        /// These non-generic Hashtables return values as object, which need casts, and a missing
        /// key reads as null instead of throwing.
        /// </summary>
        private Hashtable ht_Country;
        private Dictionary<string, string> aColWidth;
        private int orderCount;
        /// <summary>
        /// This is its own field, separate from the like-named fields in the Shopify and
        /// WooCommerce connectors.
        /// </summary>
        public DateTime dt_LastNewOrderNotifier;
        private string currentProcessingSKU;
        private Hashtable ht_Condition;
        private Hashtable ht_SKU_MFG;
        private int tempUpdateCount;
  
    }
}

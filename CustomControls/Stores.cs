/*
 * The current store and the web store, with the store's clock.
 */
using System;

namespace CustomControls
{
    public static class Stores
    {
        public static int StoreID = 1;
        public static int WebStoreID = 1;
        public static string StoreName = "";
        public static string StoreCountry = "";
        public static string StoreDefaultCustomerID = "0";
        public static string StoreDefaultCustomerStoreID = "0";

        public static DateTime StoreTimeNow
        {
            get { return DateTime.UtcNow.ToStoreTime(); }
        }
    }
}

/*
 * Connector whose store URL, token, rates, tax labels and location map are all static, so every
 * instance shares one store's settings and a change made through one instance applies to all.
 */
using System.Collections;
using System.Net.Http;
using System.Windows.Forms;
using CommonShare;

namespace ShoppingCarts
{
    public class classSquareSpaceMethods : classWebMethods
    {
        public static string StoreUrl = "";
        public static string AccessToken = "";
        public static decimal priceInclTaxRate = 1;
        public static decimal costToPriceRate = 1;
        public static string TaxDesc1 = "VAT";
        public static string TaxDesc2 = "";
        public static string TaxDesc3 = "";
        public static Hashtable StoreID_LocationIDs = new Hashtable();
        public static long SquarespacePrimaryLocationID;
        private static bool RemoteVersioning;
        private static string SquareSpaceVersion;
    }
}

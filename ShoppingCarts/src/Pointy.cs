/*
 * Keeps connector state whose request count, quota limit, last upload time and stop-everything
 * flag are static, so every instance shares them.
 */
using System;
using System.Windows.Forms;
using CommonShare;

namespace ShoppingCarts
{
    public class Pointy
    {
        public static string PointyUrl = "https://www.pointy.com/";

        private string ProductAPIKey;
        private static int RequestCount = 0;
        private static int ReqQuotaLongLimit = 200;
        public static DateTime lastUploadedTime;
        private classWebMethods CWMT;

        private static bool stopAllAccess;
    }
}

/*
 * Program-wide settings: product names, the data folder, the SQL instance, start-up modes, the
 * theme, the main window, the numbered option switches and the program's exit.
 */
using System.Windows.Forms;

namespace CustomControls
{
    public static class Defaults
    {
        public static string AppDataFolder = "";
        public static string ProductShortName = "";
        public static string ProductCompanyShortName = "";
        public static string SQLInstanceName = "";
        public static string remoteDesktopKeys = "";
        public static string LoginToSupplierKeys = "";
        // The web shop's type (setting ShoppingCartType): WC WooCommerce, SPF a Shopify storefront.
        public static string ShoppingCartType = HelperMethods.AppSetting("ShoppingCartType");
        public static bool isRemoteDesktop;
        public static bool isSetupWizard;
        public static bool StartWhenComputerStarts;
        public static bool LightTheme;
        public static bool isInPos;
        public static Form MainForm;

        // Option switches are kept in the local setting SWITCHES as a row of 0/1 flags; switch n is
        // the n-th character. A switch the row does not reach gives defaultValue.
        public static bool Switch(int n, bool defaultValue = false)
        {
            string switches = HelperMethods.getLocalSettings("SWITCHES");
            return n >= 1 && n <= switches.Length ? switches[n - 1] == '1' : defaultValue;
        }

        // Ends the program; with restart a new copy starts with the same arguments.
        public static void ApplicationExit(bool restart)
        {
            if (restart)
                Application.Restart();
            else
                Application.Exit();
        }
    }
}

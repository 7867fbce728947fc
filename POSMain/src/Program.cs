/*
 * Prepares the process and then runs the main POS window on this thread until it closes. It sets
 * up visual styles, shared settings and the data folder first. A first argument of "ts" starts a
 * VirtualUI session that tunes gestures for mobile browsers and keeps the session key in step with
 * a browser cookie. Three-argument modes then set the SQL instance and port, crash handlers may be
 * attached, and the first argument picks a startup flag.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using CustomControls;
using Cybele.Thinfinity;

internal static partial class Program
{
    private static readonly byte[] CookieKey = Encoding.ASCII.GetBytes("REPLACE_WITH_KEY");

    [STAThread]
    private static void Main(string[] args)
    {
        if (!HelperMethods.GetOSFriendlyName().StartsWith("Windows XP"))
        {
            Application.EnableVisualStyles();
        }
        CommonShare.CSMethods.loadVeldaZa();

        // Outside the product folder, data lives at the drive root, e.g. D:\Apps\pos.exe gives D:\
        // plus the short name without spaces.
        if (!Application.ExecutablePath.Contains("VeldaZa POS"))
            Defaults.AppDataFolder = $"{Path.GetPathRoot(Application.ExecutablePath)}{Defaults.ProductShortName.Replace(" ", "")}";

        if (args.Length != 0 && args[0] == "ts")
        {
            Defaults.isRemoteDesktop = true;
            VirtualUI _virtualUI = new VirtualUI();
            _virtualUI.OnSaveDialog += M_VirtualUI_OnSaveDialog;
            _virtualUI.Start();
            _virtualUI.StdDialogs = false;
            _virtualUI.Options = 4096U;
            var ua = _virtualUI.BrowserInfo.UserAgent.ToLower();
            // Any of these substrings in the lowercased user agent counts as a mobile browser.
            if (ua.IndexOf("iphone") != -1 || ua.IndexOf("ipad") != -1 || ua.IndexOf("android") != -1 || ua.IndexOf("ipod") != -1 || ua.IndexOf("windows ce") != -1 || ua.IndexOf("windows mobile") != -1 || ua.IndexOf("tablet") != -1)
            {
                _virtualUI.ClientSettings.MouseMoveGestureStyle = MouseMoveGestureStyle.MM_STYLE_ABSOLUTE;
                _virtualUI.ClientSettings.MouseMoveGestureAction = MouseMoveGestureAction.MM_ACTION_WHEEL;
            }
            // If dbname.ini exists, the session is stopped before the process exits.
            if (File.Exists(Defaults.AppDataFolder + @"\dbname.ini"))
            {
                MessageBox.Show("Local Desktop Runner did not start because it did not detect\r\nthat SQL Express was running. This is surprising.\r\n\r\nTrying to install SQL Express again now may work.\r\n\r\nOtherwise, GO TO TECH SUPPORT");
                _virtualUI.Stop();
                Environment.Exit(0);
            }
            // A second argument over 40 characters becomes the key; otherwise the cookie supplies
            // it.
            if (args.Length == 2 && args[1].Length > 40)
                Defaults.remoteDesktopKeys = args[1];
            try
            {
                // An empty key is read from the cookie and passed through d3; a given key goes
                // through e3 and is stored in the cookie. Any exception is swallowed and startup
                // continues.
                if (Defaults.remoteDesktopKeys.Length == 0)
                {
                    Defaults.remoteDesktopKeys = _virtualUI.BrowserInfo.GetCookie("SooT");
                    if (Defaults.remoteDesktopKeys.Length > 0)
                        Defaults.remoteDesktopKeys = CustomControls.SQLCtrl.d3(Defaults.remoteDesktopKeys, CookieKey);
                }
                else
                {
                    var ss = CustomControls.SQLCtrl.e3(Defaults.remoteDesktopKeys, CookieKey);
                    _virtualUI.BrowserInfo.SetCookie("SooT", ss, "");
                }
            }
            catch
            {
            }
        }
        Application.SetCompatibleTextRenderingDefault(false);
        HelperMethods.KillDoubleClickInstance();

        // The instance name is uppercased without spaces ("my shop" gives "MYSHOP") and the data
        // folder is recomputed from it. If the given port equals the configured SQL port, the
        // product short name is used instead.
        if (args.Length == 3 && (args[0] == "dr" || args[0] == "f" || args[0] == "r" || args[0] == "wr" || args[0] == "b" || args[0] == "wrr"))
        {
            var sqlPort = CommonShare.CSMethods.getSQLPort();
            Defaults.SQLInstanceName = args[1].Replace(" ", "").ToUpperInvariant();
            if (!Application.ExecutablePath.Contains("VeldaZa POS"))
                Defaults.AppDataFolder = $"{Path.GetPathRoot(Application.ExecutablePath)}{Defaults.SQLInstanceName.Replace(" ", "")}";
            HelperMethods.clearLocalSettings();
            CustomControls.DBConnections.DB_PORT = args[2];
            if (CustomControls.DBConnections.DB_PORT == sqlPort)
                Defaults.SQLInstanceName = Defaults.ProductShortName.Replace(" ", "").ToUpperInvariant();
        }
        CommonShare.CSMethods.loadStore();
        // Handlers are attached only when xtp.ini is missing or the MAC address is unknown.
        if (!File.Exists(Defaults.AppDataFolder + @"\xtp.ini") || !Locals.IsKnownMacAddress(HelperMethods.GetMacAddress()))
        {
            Application.ThreadException += POSMain.frmMain.ApplicationExceptionHandler;
            AppDomain.CurrentDomain.UnhandledException += POSMain.frmMain.HandleUnhandledException;
        }
        // The "dr" arguments were used above, so only other unmatched modes reach runArgs.
        if (args.Length != 0)
        {
            if (args[0] == "f")
                Defaults.isSetupWizard = true;
            else if (args[0] == "r")
                Defaults.StartWhenComputerStarts = true;
            else if (args[0] == "wr")
                Defaults.LoginToSupplierKeys = args.Length > 1 ? args[1] : Defaults.LoginToSupplierKeys;
            else if (args[0] != "dr")
                POSMain.frmMain.runArgs(args);
        }
        Application.Run(new POSMain.frmMain());
    }
}

/*
 * The program's start and main window: Program.Main with each argument mode (run on a thread of
 * its own, its main window closed once it is up), the crash handlers, and what each tile, menu
 * item and button of the main window opens or runs.
 * A "user" timer closes each window the thread opens and notes its type.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CustomControls;
using POS.Tests.DataLayer;
using POSMain;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace POS.Tests.Start
{
    // Alone, as its windows would meet other tests' window-closing timers.
    [CollectionDefinition("Start", DisableParallelization = true)]
    public class StartCollection : ICollectionFixture<SqlServerFixture> { }

    // Closes the windows of this thread as they come up: a modal one at once, another one (the main
    // window only when asked) once nothing modal is open. Seen keeps their type names.
    internal sealed class User : IDisposable
    {
        /// <summary>
        /// Type names of the closed windows, in the order they were closed.
        /// </summary>
        public readonly List<string> Seen = new List<string>();
        private readonly Timer timer = new Timer { Interval = 50 };

        /// <summary>
        /// closeMain decides whether frmMain itself gets closed; RunMain needs that so the message
        /// loop started by Main can end.
        /// </summary>
        public User(bool closeMain)
        {
            timer.Tick += (s, e) =>
            {
                // Only visible forms owned by this thread are considered, since a form needing
                // Invoke belongs to another thread's loop.
                var mine = Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired && f.Visible).ToList();
                // A modal window is closed first. Otherwise the last other window is closed, and
                // frmMain only when closeMain is set. At most one form is closed per tick.
                Form form = mine.LastOrDefault(f => f.Modal) ?? mine.LastOrDefault(f => closeMain || !(f is frmMain));
                if (form == null)
                    return;
                Seen.Add(form.GetType().Name);
                form.Close();
            };
            timer.Start();
        }

        /// <summary>
        /// Keeps processing window messages for about ms milliseconds, so timers on a thread that
        /// is busy in a test still tick.
        /// </summary>
        public static void Pump(int ms)
        {
            for (var watch = Stopwatch.StartNew(); watch.ElapsedMilliseconds < ms; Thread.Sleep(10))
                Application.DoEvents();
        }

        public void Dispose() => timer.Dispose();
    }

    [Collection("Start")]
    public class ProgramStartTests
    {
        private readonly SqlServerFixture db;
        /// <summary>
        /// The start and the crash handlers append to this log, and the tests read it afterwards.
        /// </summary>
        private static readonly string errorLog = Path.Combine(Path.GetTempPath(), "POS_ErrorLog.txt");

        public ProgramStartTests(SqlServerFixture db) => this.db = db;

        // Runs Program.Main with the arguments on a thread of its own until its main window is up
        // and closed; gives the windows seen and the program-wide settings afterwards.
        private static List<string> RunMain(string[] args, out Dictionary<string, string> settings)
        {
            // Program has no namespace, and its Main is non-public and static, so it is reached by
            // reflection.
            MethodInfo main = typeof(frmMain).Assembly.GetType("Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            // The public static fields of Defaults and DBConnections are saved before Main runs
            // and restored afterwards, so one argument mode's settings do not leak into the next
            // test.
            FieldInfo[] fields = typeof(Defaults).GetFields().Concat(typeof(DBConnections).GetFields()).ToArray();
            object[] saved = fields.Select(f => f.GetValue(null)).ToArray();
            List<string> seen = null;
            Exception error = null;
            // Main runs its own message loop, so it gets a thread of its own while the test thread
            // waits on Join.
            var thread = new Thread(() =>
            {
                using (var user = new User(true))
                {
                    // An exception from Main arrives wrapped by Invoke and is kept for the
                    // Assert.Null below.
                    try { main.Invoke(null, new object[] { args }); }
                    catch (Exception ex) { error = ex; }
                    seen = user.Seen;
                }
            });
            // Windows Forms needs a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Join returns false if the main window is still open after 60 seconds; the assertion
            // comes after the restore so settings are put back either way.
            bool ended = thread.Join(TimeSpan.FromSeconds(60));
            // Settings are read before restoring, as strings, so a bool is compared as "True" or
            // "False".
            settings = fields.ToDictionary(f => f.Name, f => Convert.ToString(f.GetValue(null)));
            for (int i = 0; i < fields.Length; i++)
                fields[i].SetValue(null, saved[i]);
            frmMain.runArgs(new string[0]);
            // The crash handlers are detached so that later tests' exceptions do not reach them.
            Application.ThreadException -= frmMain.ApplicationExceptionHandler;
            AppDomain.CurrentDomain.UnhandledException -= frmMain.HandleUnhandledException;
            Assert.True(ended, "the main window did not close");
            Assert.Null(error);
            return seen;
        }

        /// <summary>
        /// Each expected value is a list of space-separated key=value pairs. A key names a static
        /// setting, except "seen", which names a window type that must have come up.
        /// </summary>
        [Theory]
        [InlineData("", "AppDataFolder=/VeldaZaPOS SQLInstanceName= isSetupWizard=False StartWhenComputerStarts=False isRemoteDesktop=False")]
        [InlineData("f", "isSetupWizard=True")]
        [InlineData("r", "StartWhenComputerStarts=True")]
        [InlineData("wr SUPPLIER-KEY", "LoginToSupplierKeys=SUPPLIER-KEY")]
        [InlineData("wr", "LoginToSupplierKeys=")]
        [InlineData("dr my_shop {port}", "SQLInstanceName=MYSHOP AppDataFolder=/MYSHOP DB_PORT={port}")]
        [InlineData("f shop {sqlport}", "SQLInstanceName=VELDAZAPOS AppDataFolder=/SHOP isSetupWizard=True")]
        [InlineData("ts 0123456789012345678901234567890123456789X", "isRemoteDesktop=True remoteDesktopKeys=0123456789012345678901234567890123456789X")]
        [InlineData("b shop {port}", "SQLInstanceName=SHOP seen=frmCloseAndBackup")]
        public void ArgumentModes_SetTheStartSettings_AndTheMainWindowRunsTheAddOnsEntrance(string arguments, string expected)
        {
            string port = DBConnections.DB_PORT;
            // {sqlport}: the port of the product's own SQL instance; the address then names the
            // stand-in's port, which overrides it.
            string ip = DBConnections.DB_IP;
            // For {sqlport}, the database address gets ",port" with the fixture's port appended,
            // and the expected settings show it overriding the port given in the arguments.
            if (arguments.Contains("{sqlport}"))
                DBConnections.DB_IP = ip + "," + port;
            // Placeholders are filled in, the text is split on spaces, and underscores become
            // spaces. "dr my_shop 1433" yields "dr", "my shop", "1433", and the expected instance
            // name is MYSHOP, upper-cased with the space removed.
            string[] args = arguments.Replace("{port}", port).Replace("{sqlport}", CommonShare.CSMethods.getSQLPort()).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(a => a.Replace('_', ' ')).ToArray();
            // The number of log lines before the run, so that only lines added by this run are
            // searched.
            int logLines = File.Exists(errorLog) ? File.ReadAllLines(errorLog).Length : 0;
            db.ClearLog();
            // The port is set to "1" before the run, so an expected DB_PORT equal to the saved
            // port can only have come from the arguments.
            if (arguments.Contains("port}"))
                DBConnections.DB_PORT = "1";
            try
            {
                List<string> seen = RunMain(args, out var settings);
                // {port} in the expected text is replaced by the saved port to match the argument.
                foreach (string pair in expected.Replace("{port}", port).Split(' '))
                    check(pair, settings, seen);
                Assert.Contains("frmMain", seen);
            }
            finally
            {
                DBConnections.DB_PORT = port;
                DBConnections.DB_IP = ip;
            }
            // At least one log line added during the run ends with the program's version text.
            Assert.Contains(File.ReadAllLines(errorLog).Skip(logLines), l => l.EndsWith("popupcomic version october 15 2024"));
            // Runs given a port must also have reached the database.
            if (arguments.Contains("port}"))
                Assert.NotEqual("", db.Calls());
        }

        [Fact]
        public void Start_LoadsTheStoresRow_WhoseNameTheARCheckSends()
        {
            // The static Stores fields are saved here and restored in the finally block, since the
            // start loads the store's row into them.
            FieldInfo[] stores = typeof(Stores).GetFields();
            object[] saved = stores.Select(f => f.GetValue(null)).ToArray();
            db.Data("store.json", AddOn.AddOnTest.Query("SELECT StoreCompanyName, StoreCountry, DefaultCustomerID, DefaultCustomerStoreID FROM Defaults WITH (NOLOCK) WHERE StoreID=@StoreID",
                "StoreCompanyName, StoreCountry, DefaultCustomerID, DefaultCustomerStoreID", "['Main Street Comics', 'Canada', '7', '1']"));
            try
            {
                // The start loads the store row; the log is cleared afterwards so that only
                // Utils.Run's calls are checked for the loaded company name.
                RunMain(new string[0], out _);
                db.ClearLog();
                QuariRel.Utils.Run();
                Assert.Contains("@storeName = Main Street Comics", db.Calls());
            }
            finally
            {
                // The store answer is reset to an empty object so later tests do not get this row.
                db.Data("store.json", "{}");
                for (int i = 0; i < stores.Length; i++)
                    stores[i].SetValue(null, saved[i]);
            }
        }

        private static void check(string pair, Dictionary<string, string> settings, List<string> seen)
        {
            // The split is at the first '=' only, so a value may itself contain '='; a key missing
            // from settings makes the dictionary lookup throw.
            string[] kv = pair.Split(new[] { '=' }, 2);
            if (kv[0] == "seen")
                Assert.Contains(kv[1], seen);
            else
                Assert.Equal(kv[1], settings[kv[0]]);
        }

        [Fact]
        public void CrashHandlers_LogTheErrorAndTellTheUser()
        {
            // User(false) closes the message each handler shows; each handler brings up exactly
            // one window, so two are seen.
            using (var user = new User(false))
            {
                frmMain.ApplicationExceptionHandler(null, new ThreadExceptionEventArgs(new InvalidOperationException("ui thread broke")));
                frmMain.HandleUnhandledException(null, new UnhandledExceptionEventArgs(new InvalidOperationException("worker broke"), true));
                Assert.Equal(2, user.Seen.Count);
            }
            string log = File.ReadAllText(errorLog);
            Assert.Contains("ui thread broke", log);
            Assert.Contains("worker broke", log);
        }
    }

    [Collection("Start")]
    public class MainWindowTests
    {
        private readonly SqlServerFixture db;

        public MainWindowTests(SqlServerFixture db) => this.db = db;

        [Fact]
        public void QueuedSqlCommands_AreSentToTheDatabase()
        {
            using (new User(false))
            using (var main = new frmMain())
            {
                main.Show();
                db.ClearLog();
                // The command is put on the static queue, which the open main window sends to the
                // database.
                CustomListView.SQLCommandQueue.Enqueue("exec resetPaymentReferences 'T-1'");
                // Messages are pumped until the queue is empty or 10 seconds pass, so the main
                // window's timer can run while the test waits.
                for (var watch = Stopwatch.StartNew(); CustomListView.SQLCommandQueue.Count > 0 && watch.ElapsedMilliseconds < 10000; )
                    User.Pump(100);
            }
            Assert.Contains("QUERY exec resetPaymentReferences 'T-1'", db.Calls());
        }

        // expected: the type of the window opened, "menu:<field>" for a menu shown, "sql:<call>"
        // for a job seen at the database, or "closed" for the main window closed.
        [Theory]
        [InlineData("tcmaster", "frmPopupComic")]
        [InlineData("cardvouchers", "frmPrintCards")]
        [InlineData("tctransactions", "frmPointOfSale")]
        [InlineData("pettycash", "frmPaidInOut")]
        [InlineData("purchaseorder", "frmInventoryOrderEditItems")]
        [InlineData("giftcard", "frmGiftCertificate")]
        [InlineData("tcreports", "frmReports")]
        [InlineData("vendors", "frmVendors")]
        [InlineData("changeitemprice", "frmBatchChangePrices")]
        [InlineData("tcadmin", "frmConfiguration")]
        [InlineData("customers", "frmCustomerDashboard")]
        [InlineData("promo", "frmAutoDiscountRules")]
        [InlineData("members", "frmCustomers")]
        [InlineData("dayend", "frmDayEnd")]
        [InlineData("exit", "closed")]
        [InlineData("inventory", "frmInventory")]
        [InlineData("stockadjust", "frmQuickChangeQOH")]
        [InlineData("employees", "frmTimeCardManagement")]
        [InlineData("settings", "frmConfiguration")]
        [InlineData("backup", "frmCloseAndBackup")]
        [InlineData("openToolStripMenuItem", "frmPointOfSaleRecallRestaurantOrders")]
        [InlineData("voidToolStripMenuItem", "frmPointOfSaleVoidTransaction")]
        [InlineData("dayEndToolStripMenuItem", "frmDayEnd")]
        [InlineData("reprintToolStripMenuItem", "frmPointOfSaleRecallTransactions")]
        [InlineData("createExpenseToolStripMenuItem", "frmPaidInOut")]
        [InlineData("settingsToolStripMenuItem", "frmConfiguration")]
        [InlineData("aboutToolStripMenuItem", "MessageBoxForm")]
        [InlineData("syncDatabaseToolStripMenuItem", "frmAddLicense")]
        [InlineData("importDataToolStripMenuItem", "sql:PROC db_getLicenseDetails")]
        [InlineData("backupDatabaseToolStripMenuItem", "frmCloseAndBackup")]
        [InlineData("custombtncancel", "frmPointOfSaleVoidTransaction")]
        [InlineData("custombtnrefund", "frmPointOfSaleReturn")]
        [InlineData("custombtntakeout", "frmPointOfSale")]
        [InlineData("custombtntable", "menu:cmsgrdtablelist")]
        [InlineData("btnmaint", "menu:cmsgrdsendlist")]
        [InlineData("btnexit", "closed")]
        public void EachTileMenuItemAndButton_OpensItsScreenOrRunsItsJob(string name, string expected)
        {
            // These statics are saved here and put back in the finally block, since this test
            // changes them.
            string storeUrl = ShoppingCarts.WCMethods.StoreUrl, licenseKey = QuariRel.CustomerInfo.licenseKey;
            // For the run, the web shop address points to port 1 on the local machine.
            ShoppingCarts.WCMethods.StoreUrl = "http://127.0.0.1:1/";
            QuariRel.CustomerInfo.SetlicenseKey("");
            using (var user = new User(false))
            using (var main = new frmMain())
            try
            {
                main.Show();
                User.Pump(100);
                user.Seen.Clear();
                db.ClearLog();
                // The target is looked up as a field by name, public or not, and comes back null
                // if frmMain has no such field.
                object target = typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public)?.GetValue(main);
                // A menu item is clicked directly. Any other control is clicked by invoking its
                // protected OnClick, because controls that are not Buttons have no PerformClick. A
                // name without a field must match exactly one Button on the form.
                if (target is ToolStripMenuItem item)
                    item.PerformClick();
                else if (target is Control button)
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty });
                else
                    main.Controls.Find(name, true).OfType<Button>().Single().PerformClick();
                // A failed check throws, which the loop below catches and retries.
                void Check()
                {
                    // The exit actions dispose the main window.
                    if (expected == "closed")
                        Assert.True(main.IsDisposed);
                    else if (expected.StartsWith("menu:"))
                        Assert.True(((ContextMenuStrip)typeof(frmMain).GetField(expected.Substring(5), BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main)).Visible);
                    else if (expected.StartsWith("sql:"))
                        Assert.Contains(expected.Substring(4), db.Calls());
                    else
                        Assert.Contains(expected, user.Seen);
                }
                // Checked again while the window's timers run, for up to five seconds.
                for (var watch = Stopwatch.StartNew(); ; User.Pump(50))
                    try { Check(); break; }
                    catch (Exception) when (watch.ElapsedMilliseconds < 5000) { }
            }
            finally
            {
                ShoppingCarts.WCMethods.StoreUrl = storeUrl;
                QuariRel.CustomerInfo.SetlicenseKey(licenseKey);
            }
        }
    }
}

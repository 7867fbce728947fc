/*
 * The main window's code: its start (the splash screen while the comic add-on's entrance runs),
 * the start modes Program.Main hands over, the crash handlers, and what each tile, menu item and
 * button opens or runs.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using CustomControls;

namespace POSMain
{
    public partial class frmMain
    {
        // The arguments of a start mode Program.Main leaves to the main window ("ts", "b", "wrr" and
        // any other); "b" opens the backup once the window has loaded.
        static string[] startArgs = new string[0];

        public frmMain()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the window is stored in Defaults.MainForm only
            // once all its designer controls exist.
            Defaults.MainForm = this;
        }

        /// <summary>
        /// Only frmMain_Load reads startArgs, so the mode given here takes effect only if this is
        /// called before the window's Load event runs.
        /// </summary>
        public static void runArgs(string[] args)
        {
            startArgs = args;
        }

        /// <summary>
        /// Matches the ThreadExceptionEventHandler signature and hands the exception to
        /// reportError, like HandleUnhandledException does.
        /// </summary>
        public static void ApplicationExceptionHandler(object sender, ThreadExceptionEventArgs e)
        {
            reportError(e.Exception);
        }

        public static void HandleUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject is typed as object and need not be an Exception, so anything else is
            // wrapped in a new Exception whose message is its string form. For example, a thrown
            // string "x" is reported as an exception with message "x".
            reportError(e.ExceptionObject as Exception ?? new Exception(Convert.ToString(e.ExceptionObject)));
        }

        private static void reportError(Exception ex)
        {
            // The log gets the exception's full ToString text, which includes the stack trace,
            // while the message box below shows only ex.Message.
            HelperMethods.addErrorLog("Unhandled error: " + ex);
            CustomMessageBox.Show("An error occurred:\n" + ex.Message + "\n\nIt has been written to the error log.", Defaults.ProductShortName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // The splash is shown and refreshed so it paints before mainEntrance occupies the UI
            // thread. It is closed once mainEntrance returns.
            fss = new PosFront.frmSplashScreen();
            fss.Show();
            fss.Refresh();
            QuariRel.PCMethods.mainEntrance();
            fss.Close();
            // The length check keeps an empty argument array from being indexed. Backup opens only
            // after the entrance and splash are finished.
            if (startArgs.Length > 0 && startArgs[0] == "b")
                backup_Click(this, EventArgs.Empty);
        }

        // Sends the SQL commands that screens queue on CustomListView.SQLCommandQueue instead of
        // running them themselves; a failing one is written to the error log.
        private void ctmrsend_Tick(object sender, EventArgs e)
        {
            // Returns early on an empty queue so the one-second tick opens no connection when
            // nothing is waiting.
            if (CustomListView.SQLCommandQueue.Count == 0)
                return;
            // One SQLCtrl serves the whole drain, and the loop keeps dequeuing until the queue is
            // empty. Commands queued during the loop are therefore sent in the same tick.
            using (SQLCtrl sql = new SQLCtrl(false, true))
                while (CustomListView.SQLCommandQueue.Count > 0)
                    sql.ExecuteNonQuery(CustomListView.SQLCommandQueue.Dequeue());
        }

        // A screen the window keeps: one copy, brought to the front when opened again.
        private void showScreen<T>(ref T screen) where T : Form, new()
        {
            // The field is passed by ref so a replacement form is stored back in it. A closed
            // non-modal form is disposed, so IsDisposed triggers a fresh instance instead of
            // showing a dead one.
            if (screen == null || screen.IsDisposed)
                screen = new T();
            screen.Show();
            HelperMethods.SetForeground(screen);
        }

        private void showDialog(Form screen)
        {
            // A form shown with ShowDialog is not disposed when it closes, so the using block
            // disposes it after the dialog returns. The dialog is owned by this window.
            using (screen)
                screen.ShowDialog(this);
        }

        private void c1TileControl1_TileClicked(object sender, C1.Win.C1Tile.TileEventArgs e)
        {
            C1.Win.C1Tile.Tile tile = e.Tile;
            // Compares the clicked tile by reference with the designer's tile fields, and the
            // first match wins. tcadmin and settings both lead to settings_Click.
            if (tile == tcmaster)
                QuariRel.PCMethods.mnuLoadPopupComic_Click(sender, e);
            else if (tile == cardvouchers)
                showDialog(new PosFront.frmPrintCards());
            else if (tile == tctransactions)
                tctransactions_Click(sender, e);
            else if (tile == pettycash)
                pettycash_Click(sender, e);
            else if (tile == purchaseorder)
                showDialog(new PosSub.frmInventoryOrderEditItems());
            else if (tile == giftcard)
                showDialog(new PosFront.frmGiftCertificate());
            else if (tile == tcreports)
                showScreen(ref rpt);
            else if (tile == vendors)
                showScreen(ref frmvendors);
            else if (tile == changeitemprice)
                showDialog(new PosSub.frmBatchChangePrices());
            else if (tile == tcadmin || tile == settings)
                settings_Click(sender, e);
            else if (tile == customers)
                QuariRel.PCMethods.mnuLoadCustomerDashboard_Click(sender, e);
            else if (tile == promo)
                showDialog(new PosFront.frmAutoDiscountRules());
            else if (tile == members)
                showDialog(new PosSub.frmCustomers());
            else if (tile == dayend)
                dayend_Click(sender, e);
            else if (tile == exit)
                btnexit_Click(sender, e);
            else if (tile == inventory)
                showDialog(new PosSub.frmInventory());
            else if (tile == stockadjust)
                showDialog(new PosFront.frmQuickChangeQOH());
            else if (tile == employees)
                showScreen(ref tcm);
            else if (tile == backup)
                backup_Click(sender, e);
        }

        private void pettycash_Click(object sender, EventArgs e)
        {
            showDialog(new PosFront.frmPaidInOut());
        }

        private void settings_Click(object sender, EventArgs e)
        {
            // Goes through showScreen, so only one configuration screen is kept in cfg and it is
            // brought forward when opened again.
            showScreen(ref cfg);
        }

        private void dayend_Click(object sender, EventArgs e)
        {
            // Keeps a single day-end screen in frmday, shared by the tile and the Day End menu
            // item.
            showScreen(ref frmday);
        }

        private void backup_Click(object sender, EventArgs e)
        {
            showDialog(new POSFront.frmCloseAndBackup());
        }

        private void viewLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The error log is read from the user's temp folder by the name POS_ErrorLog.txt.
            HelperMethods.openFileInNotePad(Path.Combine(Path.GetTempPath(), "POS_ErrorLog.txt"));
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.ProductVersion comes from the running assembly's version attributes.
            CustomMessageBox.Show(Defaults.ProductShortName + "\nVersion " + Application.ProductVersion, Defaults.ProductShortName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showDialog(new PosFront.frmPointOfSaleRecallRestaurantOrders());
        }

        private void voidToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showDialog(new PosFront.frmPointOfSaleVoidTransaction());
        }

        private void reprintToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showDialog(new PosFront.frmPointOfSaleRecallTransactions());
        }

        private void custombtnrefund_Click(object sender, EventArgs e)
        {
            showDialog(new PosFront.frmPointOfSaleReturn());
        }

        private void tctransactions_Click(object sender, EventArgs e)
        {
            showDialog(new PosFront.frmPointOfSale());
        }

        private void custombtntable_Click(object sender, EventArgs e)
        {
            // The offset of the button's height opens the table menu directly below
            // custombtntable.
            cmsgrdtablelist.Show(custombtntable, 0, custombtntable.Height);
        }

        private void btnmaint_Click(object sender, EventArgs e)
        {
            // Opens below the maintenance button the same menu the tray icon uses.
            cmsgrdsendlist.Show(btnmaint, 0, btnmaint.Height);
        }

        private void btnexit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

/*
 * Declares SharedMethods as an abstract class whose fields are all static, so this state exists
 * once per process and is reached through the type rather than through an instance. The invoice
 * printer's static import of this type depends on that. Its members show tray notifications, ask
 * for a supervisor's approval, queue SKUs for a background inventory update and name transaction types. TCPServer keeps a port number and a SimpleTcpServer reference for
 * each of its instances.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonShare;
using CustomControls;
using CrystalDecisions.Shared;
using System.Data.SqlClient;
using SimpleTcp;

using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

namespace PosFront
{
    public abstract class SharedMethods
    {
        /// <summary>
        /// Public and static: any code that can see the type can read or overwrite these splash
        /// values, and the change is seen everywhere at once.
        /// </summary>
        public static bool showSplashScreen;
        public static string textSplashScreen;        
        private static CustomTimer idleCheckTimer;
        /// <summary>
        /// Non-generic Hashtables take keys and values as object and box value types. Reading a key
        /// that is absent returns null rather than throwing.
        /// </summary>
        private static Hashtable itemLenth;
        private static CustomTimer mealTimer;
        private static Hashtable mealTimers;
        public static Hashtable SkuQOHs;
        private static DateTime StartTime;
        private static int tesizer;
        /// <summary>
        /// A public static non-generic Queue is reachable from any thread that touches the type.
        /// Queue does not synchronise access itself.
        /// </summary>
        public static Queue updateInventoryThreadQueue;
        private static bool updateInventoryThreadStarted;
        private static Hashtable dtsw;
        /// <summary>
        /// Static controls are shared by every caller of the type, so at most one of each exists
        /// per process at a time.
        /// </summary>
        private static TextBox rtbSettingsAYBABU_URL_Define;
        private static TextBox txbSetting2;
        private static TextBox txbSetting3;
        private static TextBox txbSetting4;
        private static ComboBox rtbSettingsCCshowCardholderMemberNumberInReceipt;
        private static ComboBox cbxSetting2;
        private static TextBox rtbSettingsCCdsiPort;
        private static TextBox txbSetting6;
        private static TextBox txbSetting7;
        private static TextBox txbSetting8;
        private static TextBox txbSetting9;
        private static TextBox txbSetting10;
        private static TextBox txbSetting11;
        private static bool IsCameraTestRunning;       
        private static NotifyIcon notifier;
        private static readonly object updateInventoryLock = new object();

        /// <summary>
        /// Shows the message as a balloon of the program's tray icon, on the main window's thread
        /// when called from another one.
        /// </summary>
        public static void showNotifier(string message)
        {
            if (string.IsNullOrWhiteSpace(message))
                return;
            Form main = Defaults.MainForm;
            if (main != null && main.IsHandleCreated && main.InvokeRequired)
            {
                main.BeginInvoke((Action)(() => showNotifier(message)));
                return;
            }
            if (notifier == null)
                notifier = new NotifyIcon { Icon = System.Drawing.SystemIcons.Information, Visible = true };
            notifier.ShowBalloonTip(5000, Defaults.ProductShortName, message, ToolTipIcon.Info);
        }

        /// <summary>
        /// True when the current user holds the permission; otherwise a supervisor's code is asked
        /// for, and true when that supervisor holds it.
        /// </summary>
        public static bool askSupervisor(string permCode, bool isInPos, string action)
        {
            if (Users.GetPermission(isInPos, permCode))
                return true;
            using (frmLogin login = new frmLogin())
            {
                login.SupervisorRequiredPermission = permCode;
                login.Text = action;
                if (login.ShowDialog() != DialogResult.OK)
                    return false;
                HelperMethods.addActionLog("Supervisor " + login.ClerkName + " approved: " + action);
                return true;
            }
        }

        /// <summary>
        /// Queues the SKU for an inventory update: its quantities are recounted and its quick
        /// columns refreshed on a background thread, which runs until the queue is empty.
        /// </summary>
        public static void updateInventoryThread(string sku)
        {
            lock (updateInventoryLock)
            {
                if (updateInventoryThreadQueue == null)
                    updateInventoryThreadQueue = new Queue();
                if (!updateInventoryThreadQueue.Contains(sku))
                    updateInventoryThreadQueue.Enqueue(sku);
                if (updateInventoryThreadStarted)
                    return;
                updateInventoryThreadStarted = true;
            }
            new System.Threading.Thread(updateInventory) { IsBackground = true, Name = "updateInventoryThread" }.Start();
        }

        private static void updateInventory()
        {
            while (true)
            {
                string sku;
                lock (updateInventoryLock)
                {
                    if (updateInventoryThreadQueue.Count == 0)
                    {
                        updateInventoryThreadStarted = false;
                        return;
                    }
                    sku = (string)updateInventoryThreadQueue.Dequeue();
                }
                try
                {
                    using (SQLCtrl sql = new SQLCtrl(false, true, 2))
                    {
                        sql.AddParam(sku, "@Sku", System.Data.SqlDbType.NVarChar);
                        sql.RunProc("ResetInventoryQuantitiesBySku");
                        sql.ExecuteNonQuery("exec UpdateSkusQuickColumns @Sku");
                    }
                }
                catch (Exception ex)
                {
                    HelperMethods.addErrorLog("updateInventoryThread " + sku + ": " + ex.Message);
                }
            }
        }

        private static readonly Dictionary<int, string> transactionTypeNames = new Dictionary<int, string>
        {
            { 1, "Invoice" }, { 3, "Payment" }, { 7, "Void" }, { 8, "Interest" }, { 11, "Paid In" }, { 12, "Paid Out" },
            { 101, "Gift Certificate Issue" }, { 102, "Gift Certificate Redeem" }, { 103, "Gift Certificate Refill" },
            { 104, "Gift Certificate Cancel" }, { 105, "Gift Certificate Promo Issue" }, { 106, "Gift Certificate Promo Refill" },
            { 201, "Layaway" }, { 202, "Quotation" }, { 203, "Special Order" }, { 205, "Park" }, { 206, "Gift Registry" },
            { 210, "Subscription" }, { 211, "Reservation" }, { 220, "Web Order" }, { 221, "Work Order" }, { 254, "Cancelled Order" },
        };

        /// <summary>
        /// The display name of a transaction type (TransactionTypeID); an unknown type gives its
        /// number.
        /// </summary>
        public static string getTransactionTypeName(int transactionTypeID)
        {
            return transactionTypeNames.TryGetValue(transactionTypeID, out string name) ? name : transactionTypeID.ToString();
        }
    }

    public class TCPServer
    {
        /// <summary>
        /// Starts at 0 until assigned.
        /// </summary>
        private int Port;

        private SimpleTcpServer _server;
    }
}

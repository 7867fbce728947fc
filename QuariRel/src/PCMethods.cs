/*
 * Wires the comic add-on into the host point-of-sale through one startup routine and a set of
 * static menu handlers. mainEntrance logs a version string, shows a notifier, runs a fixed
 * sequence of Utils calls (SyncAttributesFromAPI twice, first with AttributeType and then with AttributeSet), and
 * then runs the web-order sync. All of this sits inside one try, so the first exception skips
 * every later step. Each dialog is created in a using block, so it is disposed once it closes.
 * UpdateLicenseDetails and PrimaryDistributorSelection place their dialogs between Utils.showLoader and
 * Utils.hideLoader, and also call hideLoader in their catch blocks.
 */
using CustomControls;
using System;
using System.Windows.Forms;
using PosFront;

namespace QuariRel
{
    /// <summary>
    /// Abstract and made only of static members, so it is used through the class name and never
    /// instantiated.
    /// </summary>
    public abstract class PCMethods
    {
        public static void mainEntrance()
        {
            try
            {
                // A failure anywhere from here up to the sync call lands in the catch below, which
                // logs the message and shows it; no step after the failing one runs.
                HelperMethods.addErrorLog("popupcomic version october 15 2024");
                SharedMethods.showNotifier("Checking for database changes.");
                Utils.showLoader();
                Utils.RunDefault();
                Utils.SyncAttributesFromAPI("AttributeType");
                Utils.SyncAttributesFromAPI("AttributeSet");
                Utils.hideLoader();
                Utils.RunARScheduleCheck();
                // below process as per the CRON JOB
                PCMethods.RunCronJobForSyncWebOrder();
            }
            catch (Exception E)
            {
                HelperMethods.addActionLog("PCMethods mainEntrance Error: " + E.Message);
                CustomMessageBox.Show(E.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs Utils.showLoader, then blocks on the comic form until it closes; there is no catch, so any
        /// exception goes to the caller.
        /// </summary>
        public static void mnuLoadPopupComic_Click(object sender, EventArgs e)
        {
            Utils.showLoader();
            using (frmPopupComic x = new frmPopupComic())
            {
                x.ShowDialog();
            }
        }

        public static void mnuLoadCustomerDashboard_Click(object sender, EventArgs e)
        {
            using (frmCustomerDashboard x = new frmCustomerDashboard())
            {
                x.ControlBox = true;
                // Reload(true) runs before ShowDialog, so the dashboard is filled before the user
                // sees it.
                x.Reload(true);
                x.ShowDialog();
            }
        }

        #region mnuUtilities

        public static void mnuCreateOrderForWeb_Click(object sender, EventArgs e)
        {
            Utils.CreteWooCommerceOrders(true);
        }

        #endregion

        #region mnuOptions

        public static void mnuCheckForGCIDData_Click(object sender, EventArgs e)
        {
            UpdateLicenseDetails();
        }

        #endregion

        public static void frmpointofsalecustomers_Selected(int customerID, int storeID, string CustomerName)
        {
        }

        #region Inventory Orders Received Sets Grid

        public static void ltvInventoryOrders_Received_ReceivedItemsSets_SelectedIndexChanged(int InventoryOrderReceivingSetID, int InventoryOrderReceivingSetStoreID)
        {
        }

        #endregion // Inventory Orders Received Sets Grid
        public static void UpdateLicenseDetails()
        {
            try
            {
                Utils.showLoader();
                string licenseKey = Utils.GetLicense();
                if (!string.IsNullOrWhiteSpace(licenseKey))
                {
                    var response = Utils.VerifyLicense(licenseKey);
                    // Only a success value of exactly true opens the data-filter form; any other
                    // result opens the licence form and passes it the returned message.
                    if (response.success == true)
                    {
                        using (frmGCIDDataFilter frm = new frmGCIDDataFilter())
                        {
                            // On this path hideLoader runs before ShowDialog, and it runs again after the
                            // if/else below.
                            Utils.hideLoader();
                            frm.ShowDialog();
                        }
                    }
                    else
                    {
                        Utils.hideLoader();
                        using (frmAddLicense x = new frmAddLicense())
                        {
                            x.setMessge(response.message);
                            x.ShowDialog();
                        }
                    }
                }
                else
                {
                    // An empty or whitespace-only key skips the check and opens the licence form
                    // without setting a message.
                    Utils.hideLoader();
                    using (frmAddLicense x = new frmAddLicense())
                    {
                        x.ShowDialog();
                    }
                }
                Utils.hideLoader();
            }
            catch (Exception E)
            {
                Utils.hideLoader();
                HelperMethods.addActionLog("PCMethods UpdateLicenseDetails Error: " + E.Message);
                CustomMessageBox.Show(E.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        public static void RunCronJobForSyncWebOrder()
        {
            try
            {
                Utils.StartStatusTimer();
            }
            catch (Exception E)
            {
                // The body runs once: it logs and shows the error, then breaks. Because exceptions
                // are handled here, a failed sync never reaches mainEntrance's catch.
                while (true)
                {
                    string err = "PCMethods RunCronJobForSyncWebOrder Error: " + E.Message;
                    HelperMethods.addActionLog(err);
                    CustomMessageBox.Show(E.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                }
            }
        }


        /// <summary>
        /// Opens the distributor choice as a modal dialog between Utils.showLoader and Utils.hideLoader; if an
        /// exception is thrown, hideLoader still runs before the error is logged and shown.
        /// </summary>
        public static void PrimaryDistributorSelection()
        {
            try
            {
                Utils.showLoader();
                using (frmPrimaryDistributorSelection frm = new frmPrimaryDistributorSelection())
                {
                    frm.ShowDialog();
                }
                Utils.hideLoader();
            }
            catch (Exception E)
            {
                Utils.hideLoader();
                HelperMethods.addActionLog("PCMethods UpdateLicenseDetails Error: " + E.Message);
                CustomMessageBox.Show(E.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

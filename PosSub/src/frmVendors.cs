/*
 * Declares a vendor form with a popup, a vendor group box, a progress bar, a public vendor details
 * control, navigation panels with a context menu, and a splitter.
 */
using System.ComponentModel;
using System.Windows.Forms;

using PosFront;
using CommonShare;
using CustomControls;

namespace PosSub
{
    /// <summary>
    /// Summary description for frmVendors.
    /// </summary>
    public class frmVendors : CustomControls.CustomForm
    {
        private CustomControls.frmPopup frmPopup;
        private System.Windows.Forms.GroupBox grbVendor;
        private System.Windows.Forms.ProgressBar progressBar1;

        /// <summary>
        /// Public, so other classes can reach the vendor details control directly.
        /// </summary>
        public ctrlVendorDetails VendDetails;

        private System.Windows.Forms.CheckBox cbxPurchaseToolTips;

        private System.Windows.Forms.Panel pnlNavigation;
        private System.Windows.Forms.Panel pnlMenuAndFindArea;

        /// <summary>
        /// ContextMenu is the older Windows Forms menu class, distinct from ContextMenuStrip.
        /// </summary>
        private System.Windows.Forms.ContextMenu cmnNavigation;

        private System.Windows.Forms.Splitter splitter1;

        private System.ComponentModel.IContainer components;
    }
}

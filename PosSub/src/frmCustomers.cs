/*
 * Declares a customer-list CustomForm. It holds a popup form, a frmCustomerAgeAR reference, a file
 * dialog, an export progress bar, URL, fax and county check boxes, split info-list panels, a
 * public refresh timer and a queue of pending updates.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using ReportLib;
using CustomControls;
using CommonShare;
using PosFront;

namespace PosSub
{
    public class frmCustomers : CustomForm
    {
        #region Declarations

        private string mStrPreviousCustomerName;
        /// <summary>
        /// Set to the local time at which the form object is created. Any elapsed-time check
        /// against it therefore counts from construction until code updates it.
        /// </summary>
        public DateTime lastRefreshTime = DateTime.Now;
        private CustomControls.frmPopup popup;
        private bool popupCancelled;
        private frmCustomerAgeAR frmCustAgeAR;
        private OpenFileDialog ofd;
        private System.Windows.Forms.ProgressBar pbarExportCustomers;
        private CheckBox cbShowURL;
        private CheckBox cbShowFax;
        private CheckBox cbShowCounty;
        private ToolTip ttList;
        private Panel pnlInfoListTop;
        private Panel pnlInfoListBottom;
        private ContextMenu cmIssueInstore;
        private Splitter splitCustomerInfoList;
        public CustomTimer refreshTimer;
        private Panel pnlBottomInfoList;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A non-generic Queue stores items as object, so each dequeued item must be cast back to
        /// its own type. Calling Dequeue on an empty queue throws InvalidOperationException.
        /// </summary>
        private System.Collections.Queue _updatesQueue = new System.Collections.Queue();
        #endregion
    }
}

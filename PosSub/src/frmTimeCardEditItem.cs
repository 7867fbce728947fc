/*
 * Declares a time card editing form whose public fields carry the card's identifier, clerk, store,
 * start and end times, break minutes, memo, a before-change string and an add flag, alongside
 * date, time, break and store controls.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.Common;

using CustomControls;
using CommonShare;

namespace PosSub
{
    /// <summary>
    /// Summary description for frmTimeCardEditItem.
    /// </summary>
    public class frmTimeCardEditItem : CustomControls.CustomForm
    {
        public string TimeCardGuid;
        public int BreaksInMinutes;
        public string ClerkName;
        public string StoreName;
        /// <summary>
        /// Start and end are held as strings, not DateTime, so any date arithmetic needs them
        /// parsed first.
        /// </summary>
        public string StartTime;
        public string EndTime;
        /// <summary>
        /// Defaults to false until a caller sets it.
        /// </summary>
        public bool forAdd;
        public string beforeChange;
        public string TimeCardMemo;

        #region Screen Layout
        private System.Windows.Forms.Label lblClerkID;
        private System.Windows.Forms.Label lblStoreName;
        private System.Windows.Forms.Label lblStartTime;
        /// <summary>
        /// Date and time for each end are separate DateTimePicker controls, and a DateTimePicker
        /// Value is never null, so neither can be left empty.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.DateTimePicker dtpStartTime;
        private System.Windows.Forms.DateTimePicker dtpEndTime;
        public CustomControls.CustomComboBox cboStoreDefaultUser;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// NumericUpDown.Value is decimal, while BreaksInMinutes is an int, so moving between them
        /// needs a conversion.
        /// </summary>
        public System.Windows.Forms.NumericUpDown nudBreaks;
        private System.Windows.Forms.Label lblMin;
        private CustomControls.InputBox txtClerkID;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.CheckBox chkEndTime;
        public System.Windows.Forms.ComboBox cbxStores;
        private System.Windows.Forms.Label label4;
        #endregion

        #region "variables"
        private System.ComponentModel.Container components = null;
        #endregion
    }
}

/*
 * Declares the state of a snapshot form derived from CustomControls.CustomForm: five check boxes,
 * two groups of radio buttons, a group box, labels, a date picker and one string of its own. Every
 * field is private, so other classes reach none of these controls directly.
 */
using System.Windows.Forms;
using PosFront;
using CommonShare;
using CustomControls;


namespace PosSub
{
    /// <summary>
    /// Summary description for frmInventoryCountSnapshot.
    /// </summary>
    public class frmInventoryCountSnapshot : CustomControls.CustomForm
    {
        /// <summary>
        /// Starts as null, so any reader must allow for null until it is assigned.
        /// </summary>
        private string screenFormatted = null;
        #region Screen Layout

        private System.Windows.Forms.CheckBox chkVendor;
        private System.Windows.Forms.CheckBox chkDepartment;
        private System.Windows.Forms.CheckBox chkClass;
        private System.Windows.Forms.CheckBox chkSubClass;
        private System.Windows.Forms.CheckBox chkNoDepartment;

        /// <summary>
        /// Radio buttons exclude each other only within their parent container, so these three and
        /// the two below act as separate choices only if they sit in different containers.
        /// </summary>
        private System.Windows.Forms.RadioButton radInvalidatePreviousCount;
        private System.Windows.Forms.RadioButton radKeepPreviousCount;
        private System.Windows.Forms.RadioButton radVerifyPreviousCount;
        private System.Windows.Forms.Label lbl_Description;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.GroupBox grbMergeOrReplace;
        private System.Windows.Forms.RadioButton rbnMergeSnapShot;
        private System.Windows.Forms.RadioButton rbnOverwriteSnapShot;
        /// <summary>
        /// DateTimePicker.Value is a DateTime and is never null, so the picker always holds some
        /// date.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpCreated;
        #endregion
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
    }
}

/*
 * Holds the controls of a batch web import form derived from CustomForm: a from-date checkbox and
 * picker, three option checkboxes, title and status labels, and a main panel.
 */
using System.ComponentModel;
using System.Windows.Forms;
using CustomControls;
using C1.Win.C1Sizer;
using System.Data.SqlClient;

using PosFront;

namespace PosSub
{
    public class frmBatchWebImporting : CustomControls.CustomForm
    {
        /// <summary>
        /// Like any reference field, this starts as null, just as the publishing form sets it
        /// explicitly.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox chkFromDate;
        private System.Windows.Forms.DateTimePicker dtpFromDate;
        private System.Windows.Forms.CheckBox chkFirstOption;
        private System.Windows.Forms.CheckBox chkSecondOption;
        private System.Windows.Forms.CheckBox chkThirdOption;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Panel pnlMain;
    }
}

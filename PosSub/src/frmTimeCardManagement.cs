/*
 * Declares a time card management form with a start and end date range, two group boxes, a public
 * query string, a public all-stores check box, a selected-row list, a saved layout name and a
 * query builder form.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.Common;

using CustomControls;
using CommonShare;

using PosFront;

namespace PosSub
{
    /// <summary>
    /// Summary description for frmTimeCardManagement.
    /// </summary>
    public class frmTimeCardManagement : CustomControls.CustomForm
    {
        #region screen layout

        private System.Windows.Forms.Label lblEnd;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private string statusAfterReset;
        /// <summary>
        /// Non-generic ArrayList, null until created, so items need a cast when read.
        /// </summary>
        private System.Collections.ArrayList selectedRows;
        public string QueryString;

        private string _savedLayoutName;
        
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.CheckBox cbxAllStores;
        /// <summary>
        /// The field shares the name of its type, which C# permits.
        /// </summary>
        private frmQueryBuilder frmQueryBuilder;

    }
}

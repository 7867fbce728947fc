/*
 * Declares a taxable-flag form with a SKU count, a progress bar, a panel, a group box and two
 * check boxes.
 */
using System.ComponentModel;
using System.Data.Common;
using System.Windows.Forms;

using PosFront;
using CommonShare;
using CustomControls;


namespace PosSub
{
    /// <summary>
    /// Summary description for frmSkuTaxable.
    /// </summary>
    public class frmSkuTaxable : CustomControls.CustomForm
    {
        private int skuCount;

        #region Screen
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Internal, so other classes in the assembly can drive it; setting ProgressBar.Value
        /// outside Minimum to Maximum throws ArgumentOutOfRangeException.
        /// </summary>
        internal System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Panel panel1;

        private System.Windows.Forms.CheckBox chkKeepZero;
        public System.Windows.Forms.CheckBox chkQuery;
        #endregion
    }
}

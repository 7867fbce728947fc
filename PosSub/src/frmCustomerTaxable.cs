/*
 * Declares a CustomForm with a group box, a panel, an int value1 and an internal progress bar that
 * any type in this assembly can update.
 */
using System.Windows.Forms;
using ReportLib;
using PosFront;
using CustomControls;

namespace PosSub
{
    public class frmCustomerTaxable : CustomForm
    {
        #region Declarations
        private int value1;
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private Panel panel1;
        internal ProgressBar TaxableProgressBar;
        #endregion
    }
}

/*
 * Declares a CustomForm with a public decimal totalAmount, a string text1 that starts as null, and
 * two panels.
 */
using System.Windows.Forms;
using ReportLib;
using CustomControls;

namespace PosSub
{
    public class frmDayEndPaymentList : CustomForm
    {
        #region Declarations
        public decimal totalAmount;
        private string text1;
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private Panel panel2;
        #endregion
    }
}

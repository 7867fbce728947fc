/*
 * Declares a CustomForm with a public decimal totalAmount, a CustomTimer, a bool flag1 that starts
 * false, and two panels.
 */
using System.Windows.Forms;
using ReportLib;
using CustomControls;
using PosFront;

namespace PosSub
{
    public class frmDayEndElavon : CustomForm
    {
        #region Declarations
        public decimal totalAmount;

        private CustomTimer timer1;
        private bool flag1;
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private Panel panel2;
        #endregion
    }
}

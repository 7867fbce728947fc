/*
 * Declares a CustomForm with two panels and a public decimal totalAmount that other code can read
 * and set.
 */
using System.Windows.Forms;
using ReportLib;
using CustomControls;
using PosFront;

namespace PosSub
{
    public class frmDayEndVerifone : CustomForm
    {
        #region Declarations
        public decimal totalAmount;
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private Panel panel2;
        #endregion
    }

}

/*
 * Declares a CustomForm with a public decimal totalAmount and two panels.
 */
using System.Windows.Forms;
using ReportLib;
using CommonShare;
using PosFront;
using CustomControls;

namespace PosSub
{
    public class frmDayEndElement : CustomForm
    {
        #region Declarations
        public decimal totalAmount;
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private Panel panel2;
        #endregion
    }
}

/*
 * Declares a CustomForm with two public date pickers, a decimal input box, labels in a group box,
 * a string text1, and public Days and Rate fields.
 */
using System.Windows.Forms;
using ReportLib;
using PosFront;
using CommonShare;
using CustomControls;


namespace PosSub
{
    public class frmCustomerAgeAR : CustomForm
    {
        #region Declarations
        private Label label1;
        private Label label2;
        private Label label3;
        private InputBoxDecimal inputBoxDecimal1;
        private System.ComponentModel.Container components;
        /// <summary>
        /// Days is an int and Rate a decimal; both are public and start at 0 until assigned.
        /// </summary>
        public int Days;
        public decimal Rate;
        private Label label4;
        public DateTimePicker dtpPriorDate;
        public DateTimePicker dtpTransactionDate;
        private Label label5;
        private Label label6;
        private GroupBox groupBox1;
        private string text1;
        #endregion
    }
}

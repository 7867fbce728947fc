/*
 * Declares a ResizableForm with seven private decimal working values and the public decimals
 * newAvgCost and totalBalance. It also holds six input boxes, two money input boxes, labels, a
 * tooltip, and a splitter between two group boxes.
 */
using System.Windows.Forms;
using CommonShare;
using CustomControls;
using ReportLib;

namespace PosSub
{
    public class frmEditAverageCost : ResizableForm
    {
        #region Declarations
        private string text1;
        /// <summary>
        /// Decimal works in base 10, so 0.1 plus 0.2 is exactly 0.3, whereas double gives
        /// 0.30000000000000004. value1 to value7 all start at 0.
        /// </summary>
        private decimal value1;
        private decimal value2;
        private decimal value3;
        private decimal value4;
        private decimal value5;
        private decimal value6;
        private decimal value7;
        /// <summary>
        /// These are public fields, so any code that holds a reference to the form can still read
        /// newAvgCost and totalBalance after the form closes.
        /// </summary>
        public decimal newAvgCost;
        public decimal totalBalance;
        private System.ComponentModel.IContainer components;
        private ToolTip toolTip1;
        private InputBox inputBox1;
        private InputBox inputBox2;
        private InputBox inputBox3;
        private InputBox inputBox4;
        private InputBox inputBox5;
        private InputBox inputBox6;
        private InputBoxMoney inputBoxMoney1;
        private InputBoxMoney inputBoxMoney2;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Panel panel1;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Splitter splitter1;
        private Label label14;
        #endregion
    }
}

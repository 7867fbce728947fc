/*
 * Lays out a tip-entry form with fixed and custom percentage buttons, decimal boxes for tip
 * amount, tip percent and total with tip, and an on-screen digit pad. It hands the chosen tip to
 * its subscriber as a single decimal through tipAmountSubmitted.
 */
namespace PosFront
{
    using CustomControls;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows.Forms;

    public class frmPaymentTips : CustomIconForm
    {
        private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;
        /// <summary>
        /// The four decimal fields start at 0 and _invoSelected starts at null, so any read before
        /// code assigns them sees those defaults.
        /// </summary>
        private System.Windows.Forms.Control _invoSelected;
        private decimal _waiterCommisionForInvo;
        private decimal _maxTipToPay;
        private decimal _TipToPay;
        private decimal _RemainingAmount;

        /// <summary>
        /// The field: target puts the attribute on the delegate field behind the event, which hides
        /// it from debugger variable windows; the event still holds null until a handler
        /// subscribes.
        /// </summary>
        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public event TipAmountSubmitEventHandler tipAmountSubmitted;

        private IContainer components;
        private Button btn9Percent;
        private Label label31;
        private Label lbl99;
        private Button btn12Percent;
        private Button btn10Percent;
        private Button btn7Percent;
        private Button btnCustomPercent;
        private Label label35;
        public InputBoxDecimal txtTipAmount;
        private Label label36;
        public InputBoxDecimal txtTipPercent;
        private Label label37;
        private Label lbl12;
        public InputBoxDecimal txtTotalWithTip;
        public InputBoxMoney txtAmount2;
        private Button btnPoint;
        private Panel pnlNum;
        private Panel panel22;
        private Label label3;
        private CustomButton btn_9;
        private CustomButton btn_6;
        private CustomButton btn_3;
        private CustomButton btn_CE;
        private CustomButton btn_8;
        private CustomButton btn_5;
        private CustomButton btn_2;
        private CustomButton btn_0;
        private CustomButton btn_7;
        private CustomButton btn_4;
        private CustomButton btn_1;
        private CustomButton btn_Point;
        private Label lblDebug;

        public delegate void TipAmountSubmitEventHandler(decimal tipAmount);
    }
}

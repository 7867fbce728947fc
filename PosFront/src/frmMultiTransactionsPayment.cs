/*
 * Lets one payment cover several of a customer's transactions. Rows are chosen in a twelve-column
 * grid filtered by three radio options, their total is shown, and Pay works with a frmPayment
 * form. Refresh, select all, clear all and close buttons sit alongside. Recalled reports back with
 * a transaction GUID, a copy type and a decimal.
 */
using System.ComponentModel;
using System.Windows.Forms;
using CustomControls;
using PosFront;


namespace PosFront
{
    public class frmMultiTransactionsPayment : CustomForm
    {
        /// <summary>
        /// Kept as decimal, which is base ten, so adding 0.10 and 0.20 gives exactly 0.30 with no
        /// binary rounding.
        /// </summary>
        private decimal totalAmount;
        private int customerId;

        private CustomColumnHeader colTrans01;
        private CustomColumnHeader colTrans02;
        private CustomColumnHeader colTrans03;
        private CustomColumnHeader colTrans04;
        private CustomButton btnPay;
        private Label lblTotalCaption;
        private Label lblTotal;
        private CustomButton btnSelectAll;
        private frmPayment paymentForm;
        private CustomColumnHeader colTrans05;
        private CustomColumnHeader colTrans06;
        private CustomButton btnClearAll;
        private CustomButton btnClose;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlBottom;
        private CustomColumnHeader colTrans07;
        private CustomColumnHeader colTrans08;
        private CustomColumnHeader colTrans09;
        private CustomColumnHeader colTrans10;
        private CustomColumnHeader colTrans11;
        private CustomButton btnRefresh;
        private System.Windows.Forms.Panel pnlOptions;
        private RadioButton rbtFilter1;
        private RadioButton rbtFilter2;
        private RadioButton rbtFilter3;
        private CustomColumnHeader colTrans12;
        private System.ComponentModel.Container components;
        private CustomTimer tmrRefresh;
        private int selectedCount;
        private bool isLoading;
        /// <summary>
        /// isLoading, isPaying and isClosing are separate flags, so each of these states can be set
        /// or cleared independently.
        /// </summary>
        private bool isPaying;
        private bool isClosing;


        public event RecalledEventHandler Recalled;

        public delegate void RecalledEventHandler(string TranscationGUID, int copyType, decimal deposit2redeem);

    }
}

/*
 * Declares a resizable vendor payment form holding a purchase order count, a list view item, a
 * lookup table, a date range with its query check box, two check boxes, and payment and credit
 * amount boxes.
 */
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;

using CustomControls;
using PosFront;

namespace PosSub
{
    /// <summary>
    /// Summary description for frmVendorLinkInvoicePayment.
    /// </summary>
    public class frmVendorLinkInvoicePayment : CustomControls.ResizableForm
    {
        private int NumPurchaseOrder;

        /// <summary>
        /// A single ListViewItem field, null until assigned.
        /// </summary>
        private System.Windows.Forms.ListViewItem lvi;

        private Hashtable ht;

        private System.ComponentModel.IContainer components;
        #region Screen Layout
        private System.Windows.Forms.Panel panel2;

        private System.Windows.Forms.CheckBox cbxPODateQuery;
        /// <summary>
        /// Both range pickers always hold a DateTime value; nothing in their type stops the start
        /// from falling after the end.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtRecvStart;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtRecvEnd;
        private System.Windows.Forms.Label label2;

        private System.Windows.Forms.CheckBox chkWithCredit;
        private System.Windows.Forms.CheckBox chkForPayments;

        private System.Windows.Forms.Panel pnlSpace1;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Payment and credit use decimal inputs.
        /// </summary>
        private CustomControls.InputBoxDecimal txtPaymentQty;
        private CustomControls.InputBoxDecimal txtCreditQty;
        private System.Windows.Forms.Label label4;
        #endregion
    }
}

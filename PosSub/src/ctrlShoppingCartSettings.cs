/*
 * Declares the fields of a user control that keeps a store reference, a count of consecutive
 * errors, combo boxes, a split container, clear-cart check boxes and a Windows Forms timer.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace PosSub
{
    /// <summary>
    /// Summary description for ctrlShoppingCartSettings.
    /// </summary>
    public class ctrlShoppingCartSettings : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// theStore holds a CustomControls.StoreInfo reference and is null until assigned.
        /// </summary>
        private CustomControls.StoreInfo theStore ;

        /// <summary>
        /// consecutiveErrors is an int that starts at 0.
        /// </summary>
        private int consecutiveErrors;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel panel13;
        private Panel panel2;
        private GroupBox groupBox13;
        private Panel panel26;
        private CustomControls.CustomComboBox cmbShoppingCartSettings_SalesPerson_PaymentType;
        private CustomControls.CustomComboBox cmbShoppingCartSettings_Items_ChargeTax;
        private Panel panel19;
        private Panel panel20;
        /// <summary>
        /// A SplitContainer holds two panels with a movable bar between them.
        /// </summary>
        private SplitContainer splitContainer1;
        private GroupBox groupBox15;
        private Panel panel29;
        private Label label50;
        private Panel panel30;
        private GroupBox groupBox16;
        private Panel panel32;
        private Panel panel33;
        private CheckBox chkClearCartAfterCheckoutTimeout;
        private CheckBox chkClearCartAfterCheckout;
        private CheckBox chkClearCartAfterCheckoutCompleted;
        private CheckBox chkClearCartAfterPrinting;
        private Label label52;
        private Label label55;
        private CheckBox chkClearCartIfElapsedTime;
        /// <summary>
        /// With only System.ComponentModel and System.Windows.Forms imported, Timer resolves to
        /// System.Windows.Forms.Timer, which raises Tick on the UI thread and only while Enabled is
        /// true.
        /// </summary>
        private Timer timerShoppingCart;
    }
}

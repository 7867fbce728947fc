/*
 * Lists a customer's earlier invoices for reordering. numOfInvoices sets how many are listed,
 * rbtTrans and rbtLast pick between two modes, and buttons load, select all, clear and reorder.
 * Completion is reported through Recalled, which carries no data.
 */
using System.ComponentModel;
using System.Windows.Forms;

using CustomControls;


namespace PosFront
{
    public class frmPointOfSaleReorder : CustomForm
    {
        private CustomColumnHeader colReorder01;
        private CustomColumnHeader colReorder02;
        private CustomColumnHeader colReorder03;
        private CustomColumnHeader colReorder04;
        private CustomColumnHeader colReorder05;
        private CustomColumnHeader colReorder06;
        private CustomColumnHeader colReorder07;
        private CustomColumnHeader colReorder08;
        private CustomColumnHeader colReorder09;
        private CustomColumnHeader colReorder10;
        private System.Windows.Forms.Panel pnlTop;
        public CustomButton btnLoadReOrderInvoices;
        private CustomButton btnReorder;
        private CustomButton btnClose;
        private Label lblCustomer;
        private CustomColumnHeader colReorder11;
        private CustomColumnHeader colReorder12;
        private System.Windows.Forms.Label lblInvoices;
        public System.Windows.Forms.NumericUpDown numOfInvoices;
        public CustomButton btnSelectAll;
        private CustomColumnHeader colReorder13;
        private ToolTip toolTip;
        private CustomButton btnClear;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so its handler can touch the grid
        /// and other controls directly. Ticks wait while that thread is busy.
        /// </summary>
        private System.Windows.Forms.Timer tmrLoad;
        public System.Windows.Forms.RadioButton rbtTrans;
        public System.Windows.Forms.RadioButton rbtLast;
        private CustomColumnHeader colReorder14;
        private IContainer components;
        private int selectedCount;
        private int customerId;
        public bool Dirty_ChangedByUser;
        public string RegKey;

        public string CustomerName;
        public event RecalledEventHandler Recalled;

        /// <summary>
        /// With no parameters, subscribers have to find out some other way what was reordered.
        /// </summary>
        public delegate void RecalledEventHandler();
    }
}

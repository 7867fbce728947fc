/*
 * Lists purchases of one item in a grid with twenty-five column headers. Above it sits a filter
 * panel whose date range is a checkbox with from and to pickers, along with search, select, reset
 * and close buttons. A chosen transaction leaves the control only through the TransactionSelected
 * event.
 */
using System.ComponentModel;
using System.Windows.Forms;

using CustomControls;


namespace PosFront
{
    public class ctrlWhoBoughtThisItem : System.Windows.Forms.UserControl
    {
        private CustomColumnHeader colHeader01;
        private CustomColumnHeader colHeader02;
        private CustomColumnHeader colHeader03;
        private CustomColumnHeader colHeader04;
        private CustomColumnHeader colHeader05;
        private CustomColumnHeader colHeader06;
        private CustomColumnHeader colHeader07;
        private CustomColumnHeader colHeader08;
        private CustomColumnHeader colHeader09;
        private CustomColumnHeader colHeader10;
        private CustomColumnHeader colHeader11;
        private CustomColumnHeader colHeader12;
        private CustomColumnHeader colHeader13;
        private CustomColumnHeader colHeader14;
        private CustomColumnHeader colHeader15;
        private CustomColumnHeader colHeader16;
        private CustomColumnHeader colHeader17;
        private CustomColumnHeader colHeader18;
        private Panel pnlFilter;
        private CustomButton btnSearch;
        private CustomButton btnClose;
        private CheckBox chkDateRange;
        private DateTimePicker dtpFrom;
        private DateTimePicker dtpTo;
        private Label lblFrom;
        private Label lblTo;
        public CustomButton btnSkus_View_Reset;
        private CustomColumnHeader colHeader19;
        private CustomColumnHeader colHeader20;
        private CustomColumnHeader colHeader21;
        private Container components;
        private CustomColumnHeader colHeader22;
        private CustomColumnHeader colHeader23;
        private CustomColumnHeader colHeader24;
        public CustomButton btnSelect;
        private CustomColumnHeader colHeader25;
        /// <summary>
        /// selectedRow and itemSku are private, so the row in use and the item being looked up
        /// cannot be reached from outside the control.
        /// </summary>
        private int selectedRow;
        private string itemSku;

        public event TransactionSelectedEventHandler TransactionSelected;

        /// <summary>
        /// The transaction number travels as a string together with a parent Control, which a
        /// handler can use as the owner of anything it opens.
        /// </summary>
        public delegate void TransactionSelectedEventHandler(Control parent, string tranactionNumber);
    }
}

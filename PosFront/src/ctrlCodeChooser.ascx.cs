/*
 * Builds a code-entry control around an auto-complete input box and a dimension combo box, with
 * flags for buy-back, rental return, in-stock-only and SKU options. A completed code goes out
 * through CodeFinished with the SKU, a preset price, quantity and description, a serial, a
 * no-ask-quantity flag and a SKU option. CodeNotFinished carries no data, and ChangeCustomer
 * passes a customer ID with its store ID.
 */
namespace PosFront
{
    using C1.Win.C1FlexGrid;
    using CommonShare;
    using CustomControls;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Windows.Forms;

    public class ctrlCodeChooser : UserControl
    {
        private IContainer components;

        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public event CodeFinishedEventHandler CodeFinished;

        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public event CodeNotFinishedEventHandler CodeNotFinished;

        /// <summary>
        /// This KeyDown hides the KeyDown event inherited from Control: code holding a
        /// ctrlCodeChooser reference subscribes here, while code holding a Control or UserControl
        /// reference subscribes to the base event.
        /// </summary>
        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public event KeyEventHandler KeyDown;

        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public event ChangeCustomerEventHandler ChangeCustomer;

        public string BatchGUID;

        public InputBoxAutoComplete txtCodeChooser;

        public bool cleanCodeBox;
        /// <summary>
        /// RentalOptionsTable is static, so every ctrlCodeChooser instance reads and writes the
        /// same table.
        /// </summary>
        public static DataTable RentalOptionsTable;
        private string _StrType;
        private string _StrMultiplyDelimiter;
        private string _strAddDelimiter;
        private string _strPathDelimiter;

        private string _strTmp3;
        private string _strTmp1;
        private decimal _dcTmp2;
        private decimal _dcTmp1;
        private string _strTmp2;
        private string _strTmp;
        private string _strTmp4;
        public string LastInput;
        public CustomComboBox cbxDimension1;
        public bool AskMainSku;
        public bool SkuOptionEnabled;
        public bool BuyBackMode;
        public bool RentalReturnMode;

        private string _strTmp5;
        public bool showInStockOnly;
        public Control parentForm;
        private ToolTip toolTip;

        public delegate void ChangeCustomerEventHandler(int CustomerID, int CustomerStoreID);

        public delegate void CodeFinishedEventHandler(string Sku, decimal PreSetPrice, decimal PreSetQty, string PreSetDescription, string serial, bool noAskingQty, string SkuOption);

        public delegate void CodeNotFinishedEventHandler();

        public delegate void QuantitySetEventHandler(decimal qty);

        public ArrayList inputQueue;
        private bool inInputEvent;
        private Keys _StrCmd;
    }
}

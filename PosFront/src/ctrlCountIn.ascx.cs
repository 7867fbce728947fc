/*
 * Holds a stock count-in control that embeds a ctrlAddCodeItem for entering codes. Scanned lines
 * are listed under headers for bill number, SKU, price, quantity, total, serial and scan time,
 * with undo, delete, note, print and exit buttons. The running quantity goes out as a decimal
 * through TotalChanged, and ButtonClick hands its handler the CustomButton itself.
 */
namespace PosFront
{
    using System.Collections;
    using CustomControls;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows.Forms;

    public class ctrlCountIn : UserControl
    {
        public string BatchGUID;
        public string TransferRequestGUID;
        private string _CountingProcessName;
        public CustomButton cbtPrintBatch;

        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public event TotalChangedEventHandler TotalChanged;

        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public event ButtonClickEventHandler ButtonClick;

        private GroupBox groupBox2;
        private CustomButton btnUndo;
        private CustomColumnHeader colBillNo;
        private CustomColumnHeader colID;
        private CustomColumnHeader colSKU;
        private CustomColumnHeader colDescription;
        private CustomColumnHeader colPrice;
        private CustomColumnHeader colQuantity;
        private CustomColumnHeader colTotal;
        private CustomColumnHeader colItemPrinted;
        private CustomColumnHeader colDisplaySeq;
        private CustomColumnHeader colNO;
        private CustomColumnHeader colScanDatetime;
        private CustomColumnHeader colStatus;
        private CustomButton btnNote;
        private GroupBox grbCtrlMode;
        /// <summary>
        /// ctrlAddCode is the ctrlAddCodeItem declared in this document, so its AddItem event is
        /// the source of a SKU, a decimal quantity, a discount-rule GUID and a serial for each
        /// entry.
        /// </summary>
        public ctrlAddCodeItem ctrlAddCode;
        private CustomButton btnExit;
        private CustomButton btnDelete;
        private Panel panel2;
        private Panel panel8;
        private Panel panel9;
        private Label label3;
        private Label label34;
        private Label label35;
        public CustomButton btnEditLookups;
        private ToolTip toolTip;
        private CustomColumnHeader colBarCode;
        public GroupBox grbNote;
        public CustomButton btnOutProcess;
        private CustomColumnHeader colSerial;
        private CustomColumnHeader colProfile;
        private CheckBox chkSummarize;
        public CheckBox chkLoadFromSnap;
        private IContainer components1;
        /// <summary>
        /// inputQueue is a non-generic ArrayList that is null until assigned. It is a separate
        /// field from ctrlCodeChooser.inputQueue, so the two queues are not shared.
        /// </summary>
        public ArrayList inputQueue;
        private CheckBox chkByPkg;
        private CustomTimer tmrClick;
        public CustomButton btnInventoryDetail;
        private CustomColumnHeader colWebUpdated2;
        private CustomColumnHeader colWebUpdated;
        private CustomColumnHeader colParentBillNo;
        private CustomTimer tmrQtyTip;
        private bool _disableUndo;
        private int intQtyTipCount;

        public delegate void ButtonClickEventHandler(CustomButton button);

        public delegate void TotalChangedEventHandler(decimal totalqty);
    }
}

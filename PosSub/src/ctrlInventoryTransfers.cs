/*
 * Declares the fields of a user control with a tab control holding transfer, received, sent,
 * details and filter pages, from-store, to-store and between-store combo boxes, date-range and
 * status radio buttons with date pickers, two per-dimension combo boxes with quantity labels and a
 * context menu. Its own state is a set of strings for filters, method and dates, one string named
 * ThingyType, and one int.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace PosSub
{
    /// <summary>
    /// Summary description for ctrlInventoryTransfers.
    /// </summary>
    public class ctrlInventoryTransfers : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// filter_TransferStatus and filter_OrderMethod are strings that start null.
        /// </summary>
        private string filter_TransferStatus;

        private string filter_OrderMethod;
        private string ThingyType;
        /// <summary>
        /// ordermethod is a separate string from filter_OrderMethod, and each holds its own value.
        /// </summary>
        private string ordermethod;
        /// <summary>
        /// transferDate, transferDate2 and statusDate are strings rather than DateTime values, so
        /// they start null and do no date checking of their own.
        /// </summary>
        private string transferDate;
        private string transferDate2;
        private string statusDate;
        /// <summary>
        /// With no access modifier a class field is private; lastQtysLength is an int that starts
        /// at 0.
        /// </summary>
        int lastQtysLength;
        private TabPage tabInventoryTransfers_Transfer;
        private TabPage tabInventoryTransfers_Received;
        private TabPage tabInventoryTransfers_Sent;
        private Label label54;
        private CustomControls.CustomComboBox cmbInventoryTransfers_Details_TransferBetween;
        private CustomControls.CustomTabControl tabInventoryTransfers;
        /// <summary>
        /// Radio buttons are exclusive only among siblings in one container, so each pair of date
        /// options and the three status options act as separate groups only when each set has its
        /// own parent.
        /// </summary>
        private RadioButton opDateTransfered;
        private RadioButton opDateReceived;
        private GroupBox grbInventoryTransfers_Filter_DateRange;
        private GroupBox grbInventoryTransfers_Filter_Status;
        private RadioButton opInventoryTransfers_Filter_Date_RangeBetween;
        private RadioButton opInventoryTransfers_Filter_Date_RangeCreated;
        /// <summary>
        /// Each From and To DateTimePicker is a separate control, and its Value is never null.
        /// </summary>
        private DateTimePicker dtpInventoryTransfers_Filter_From;
        private DateTimePicker dtpInventoryTransfers_Filter_To;
        private Label label55;
        private Label label56;
        private Panel Panel38;
        private Panel panel35;
        private Panel panel34;
        private Panel panel45;
        private Splitter splitter1;
        private GroupBox grbInventoryTransfers_Details_Notes;
        private GroupBox groupBox2;
        private Panel panel46;
        private GroupBox groupBox28;
        private GroupBox groupBox3;
        private Panel _Filter_Transfer_TopPanel;
        private Splitter splitter2;
        private TabPage tabInventoryTransfers_Details;
        private CustomControls.CustomComboBox cmbInventoryTransfers_Details_FromStore;
        private Panel panelInventoryTransfers_Details;
        private Label lbTransfersFromStore;
        private CustomControls.CustomComboBox cmbInventoryTransfers_Details_ToStore;
        private Label lbTransfersToStore;
        private TabPage tabInventoryTransfers_Filter;
        private GroupBox groupBox4;
        private Panel panel28;
        private Splitter splitter3;
        private GroupBox groupBox5;
        private Panel panel36;
        private Label label25;
        private GroupBox groupBox6;
        private RadioButton opReceivedBetween;
        private RadioButton opReceivedCreated;
        private Label label17;
        private DateTimePicker dtpInventoryTransfers_Filter_Received_From;
        private DateTimePicker dtpInventoryTransfers_Filter_Received_To;
        private RadioButton opTransferStatusAll;
        private RadioButton opTransferStatusSent;
        private RadioButton opTransferStatusReceived;
        private GroupBox groupBox7;
        private Panel panel37;
        private Panel panel39;
        private Panel panel52;
        private Label lblFirst_ForEach_Qty;
        private CustomControls.CustomComboBox cmbFirst_ForEach;
        private Label lblSecnd_ForEach_Qty;
        private CustomControls.CustomComboBox cmbSecnd_ForEach;
        private Label label26;
        private Label label27;
        private CheckBox cbxDifTaxOnEachDim;
        /// <summary>
        /// ctxRemoveDims uses the older Windows Forms ContextMenu class.
        /// </summary>
        private ContextMenu ctxRemoveDims;
        /// <summary>
        /// components is typed here as the concrete Container class rather than the IContainer
        /// interface.
        /// </summary>
        private System.ComponentModel.Container components;
    }
}

/*
 * Declares the controls of a CustomForm-derived shipment tracking form. A filter group holds
 * search option and value combo boxes, status and carrier combo boxes, and start and end date
 * pickers, each with its own enabling checkbox. A clear-filter checkbox resets the filter.
 * Fourteen column headers set up the result columns. Refresh buttons cover the general list,
 * processing shipments and tracking shipments. Two private strings keep an invoice number and a
 * customer name, both starting non-null.
 */
using System.Windows.Forms;
using CommonLib;

namespace PosFront
{
	public class frmShippingTracking : CustomControls.CustomForm
	{
		private string memInvoiceNumber = string.Empty;
		private string memCustomerName = string.Empty;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlBody;
		private System.Windows.Forms.GroupBox gbxinQuiry;
		private CustomControls.CustomButton btnClose;
		private CustomControls.CustomComboBox cbxSearch;
		private System.Windows.Forms.Label lblSearchOption;
		/// <summary>
		/// Each date bound has its own CheckBox, so the start and end dates can be switched
		/// separately.
		/// </summary>
		private System.Windows.Forms.CheckBox chkStartDate;
		private System.Windows.Forms.CheckBox chkEndDate;
		private System.Windows.Forms.DateTimePicker dtpEndDate;
		/// <summary>
		/// Public, so code outside the form can reach this refresh button.
		/// </summary>
		public CustomControls.CustomButton btnRefresh;
		private System.Windows.Forms.Panel panel5;
		private CustomControls.CustomColumnHeader columnHeader2;
		private CustomControls.CustomColumnHeader columnHeader3;
		private CustomControls.CustomColumnHeader columnHeader5;
		private CustomControls.CustomColumnHeader columnHeader6;
		private CustomControls.CustomColumnHeader columnHeader7;
		private CustomControls.CustomColumnHeader columnHeader8;
		private CustomControls.CustomColumnHeader columnHeader9;
		private CustomControls.CustomColumnHeader columnHeader10;
		private CustomControls.CustomColumnHeader columnHeader13;
		private System.Windows.Forms.DateTimePicker dtpStartDate;
		private System.Windows.Forms.Label lblSearch;
		private CustomControls.CustomComboBox cbxSearchValue;
		private System.Windows.Forms.Label label3;
		private CustomControls.CustomButton btnRefreshProcessShipment;
		private CustomControls.CustomButton btnRefreshTrackShipment;
		/// <summary>
		/// cbxStatus and cbxCarrier are public, so callers can set the status and carrier filters
		/// before a refresh.
		/// </summary>
		public CustomControls.CustomComboBox cbxStatus;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.Label lblCarrier;
		private System.Windows.Forms.GroupBox gbxFilter;
		private System.Windows.Forms.Label label1;
		public CustomControls.CustomComboBox cbxCarrier;
		private System.Windows.Forms.Label lblFromDate;
		private CustomControls.CustomColumnHeader columnHeader1;
		private CustomControls.CustomColumnHeader columnHeader4;
		private CustomControls.CustomColumnHeader columnHeader11;
		private CustomControls.CustomColumnHeader columnHeader12;
		/// <summary>
		/// Named apart from the numbered headers. Numbers 1 through 13 plus this one make fourteen
		/// columns.
		/// </summary>
		private CustomControls.CustomColumnHeader chCarrier;
		private System.Windows.Forms.CheckBox chbClearFilter;
	}
}

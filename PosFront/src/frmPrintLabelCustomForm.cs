/*
 * Declares the state and controls of a label layout form built on CustomControls.CustomForm. The
 * form has three private string fields, four buttons for moving entries to the top, up, down and
 * bottom, combo boxes for size and orientation, integer inputs for font size, label length, width
 * and start label, and a pair of radio buttons for roll or sheet paper. Each string field starts
 * non-null, so string calls on it work before any other value is set.
 */
using System.Windows;
using System.Drawing.Printing;


namespace PosFront
{
	public class frmPrintLabelCustomForm : CustomControls.CustomForm
	{
		/// <summary>
		/// Declared with an explicit null, which matches the default a reference field would get
		/// anyway.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private string memIp = string.Empty;
		private string memUserId = string.Empty;
		private string memPassword = string.Empty;

		/// <summary>
		/// The four move buttons are declared apart from each other, so their order in the class
		/// says nothing about their order on screen.
		/// </summary>
		private CustomControls.CustomButton btnUp;
		private System.Windows.Forms.GroupBox gbxPreview;
		private CustomControls.CustomButton btnBottom;
		private CustomControls.CustomButton btnDown;
		private CustomControls.CustomButton btnTop;
		private CustomControls.CustomComboBox cbxSize;
		private CustomControls.CustomComboBox cbxOrientation;
		private System.Windows.Forms.Panel pnlLabel;
		/// <summary>
		/// InputBoxInteger controls hold the numeric layout values: item font size, label length,
		/// label width and start label.
		/// </summary>
		private CustomControls.InputBoxInteger txtItemFontSize;
		private CustomControls.InputBoxInteger txtSizeLength;
		private CustomControls.InputBoxInteger txtSizeWidth;
		private System.Windows.Forms.Label lblItemFontSize;
		private System.Windows.Forms.Label lblPager5;
		private System.Windows.Forms.Label lblSizeWidth;
		private CustomControls.InputBoxInteger txtStartLabel;
		private System.Windows.Forms.Label lblStartLabel;
		private System.Windows.Forms.Label lblPager4;
		private System.Windows.Forms.Label lblPager3;
		private CustomControls.CustomColumnHeader ColumnHeader2;
		private CustomControls.CustomColumnHeader ColumnHeader3;
		private CustomControls.CustomColumnHeader ColumnHeader4;
		private CustomControls.CustomColumnHeader ColumnHeader5;
		private CustomControls.CustomColumnHeader ColumnHeader6;
		private CustomControls.CustomColumnHeader ColumnHeader7;
		private CustomControls.CustomColumnHeader ColumnHeader8;
		/// <summary>
		/// When both radio buttons share one parent container, Windows Forms lets only one of them
		/// be checked at a time.
		/// </summary>
		private System.Windows.Forms.RadioButton rdo_paper_roll;
		private System.Windows.Forms.RadioButton rdo_paper_sheet;
		private System.Windows.Forms.Label lblPager2;
		private System.Windows.Forms.Label lblLabelSizeDiffer;
		/// <summary>
		/// This is the only public control in the class, so code outside the form can read or
		/// change its checked state.
		/// </summary>
		public System.Windows.Forms.CheckBox chkSelectAll;
	}
}

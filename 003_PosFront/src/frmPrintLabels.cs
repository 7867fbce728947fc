/*
 * Declares the controls and flags of a CustomForm-derived form for printing item labels. It groups
 * source, format, option and item settings in group boxes. Items are entered through a public
 * ctrlAddCodeItem control. It has size and orientation combo boxes, integer inputs for font size,
 * label dimensions and start label, and move buttons for reordering entries. Two boolean fields,
 * one public and one private, both start false and mark whether the form works on serial numbers.
 */
using System.Windows;
using System.Drawing.Printing;

namespace PosFront
{
	public class frmPrintLabels : CustomControls.CustomForm
	{
		private CustomControls.CustomButton btnPrintFromFile;
		private System.Windows.Forms.GroupBox gbxSource;
		private CustomControls.CustomColumnHeader columnHeader1;
		private CustomControls.CustomColumnHeader columnHeader2;
		private CustomControls.CustomColumnHeader columnHeader3;
		private CustomControls.CustomColumnHeader columnHeader5;
		private CustomControls.CustomColumnHeader columnHeader6;
		private CustomControls.CustomButton btnPrintPreviewEvo;
		private System.Windows.Forms.Label lblNetworkPrinter;
		private System.Windows.Forms.Label lblFile;
		private CustomControls.CustomButton btnBrowse;
		private System.Windows.Forms.GroupBox gbxFormat;
		private CustomControls.CustomButton btnPreview;
		private CustomControls.CustomColumnHeader columnHeader4;
		private CustomControls.CustomButton btn_QrCode;
		private CustomControls.CustomComboBox cbxSize;
		private CustomControls.CustomComboBox cbxOrientation;
		private System.Windows.Forms.GroupBox gbxItems;
		/// <summary>
		/// Public, so code outside the form can reach the item entry control directly.
		/// </summary>
		public ctrlAddCodeItem ctrlAddItem;
		private System.Windows.Forms.Panel pnlLabel;
		private System.Windows.Forms.CheckBox cbxShowCustomText;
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
		/// <summary>
		/// Public and false by default, so a caller can set it on the instance after construction
		/// to turn on the serial-number path.
		/// </summary>
		public bool isForSerialNumber = false;
		/// <summary>
		/// Private partner of isForSerialNumber, also starting false. Only code inside the form can
		/// set it.
		/// </summary>
		private bool memInitForSerialNumber = false;
		private System.Windows.Forms.GroupBox gbxOption;
		private CustomControls.CustomButton btnGenerate;
		private System.Windows.Forms.CheckBox chkName;
		private CustomControls.CustomButton btnTop;
		private CustomControls.CustomButton btnUp;
		private CustomControls.CustomButton btnDown;
		private CustomControls.CustomButton btnBottom;
		/// <summary>
		/// The ToolTip shows hint text for the controls it is attached to.
		/// </summary>
		private System.Windows.Forms.ToolTip tipTopMost;
		private CustomControls.CustomButton btnSampleLabels;
		/// <summary>
		/// Has no initializer, unlike the same field in several other forms here. As a reference
		/// field it still starts null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Three plain Panel containers used for layout.
		/// </summary>
		private System.Windows.Forms.Panel panel;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
	}
}

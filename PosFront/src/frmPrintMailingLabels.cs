/*
 * Declares the state of a CustomForm-derived mailing label form. Radio buttons choose among
 * manual, aging and custom sources. Date pickers bound a search range, and a checkbox with an
 * integer box covers the next-month option. Integer inputs set label size, font and start label,
 * and buttons handle preview, print and export. Several private strings hold per-form values such
 * as the store address, image paths, user, sender and email. An ArrayList, created with the form,
 * gathers customer entries.
 */
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Collections;

namespace PosFront
{
	public class frmPrintMailingLabels : CustomControls.CustomForm
	{
		/// <summary>
		/// Fields without initializers, such as this one and the other mem strings, start null.
		/// </summary>
		private string memStoreAddress;
		private CustomControls.CustomComboBox cbxLabelName;
		private CustomControls.CustomButton btnBrowse;
		private System.Windows.Forms.GroupBox gbxSource;
		private System.Windows.Forms.RadioButton rdoManual;
		private string memImgLogo;
		private string memImgLogoBarCode;
		private string memImgLogoThank;
		private string memUserId;
		/// <summary>
		/// Created when the instance is built, so it is never null unless reassigned. ArrayList
		/// stores elements as object, so readers must cast each one.
		/// </summary>
		private ArrayList memAllCustomers = new System.Collections.ArrayList();
		private CustomControls.CustomComboBox cbxAgingReport;
		private CustomControls.CustomButton btnSearch;
		private System.Windows.Forms.RadioButton rdoAging;
		private string memSenderName;
		private System.Windows.Forms.RadioButton rdoCustom;
		private System.Windows.Forms.Label lblSearchContact;
		private CustomControls.CustomComboBox cbxFileName;
		private System.Windows.Forms.CheckBox chkTitle;
		private System.Windows.Forms.CheckBox chkSorting;
		private System.Windows.Forms.GroupBox gbxFormat;
		private System.Windows.Forms.Panel pnlSizeBox;
		private CustomControls.InputBoxInteger txtSizeWidth;
		private CustomControls.InputBoxInteger txtSizeLength;
		private System.Windows.Forms.Label lblPager2;
		private System.Windows.Forms.Label lblPager3;
		private CustomControls.InputBoxInteger txtItemFontSize;
		private System.Windows.Forms.Label lblItemFontSize;
		private CustomControls.InputBoxInteger txtStartLabel;
		private System.Windows.Forms.Label lblStartLabel;
		private System.Windows.Forms.Label lblSizeLength;
		private System.Windows.Forms.Label lblSizeWidth;
		private CustomControls.CustomButton btnPreview;
		private CustomControls.CustomButton btnExport;
		/// <summary>
		/// dtpStartDate and dtpEndDate are separate pickers. Nothing here forces the start date to
		/// come before the end date.
		/// </summary>
		private System.Windows.Forms.DateTimePicker dtpEndDate;
		private System.Windows.Forms.Label lblSearchToDate;
		private System.Windows.Forms.DateTimePicker dtpStartDate;
		private System.Windows.Forms.Label lblSearchFromDate;
		/// <summary>
		/// Public, unlike the other group boxes, so the export section can be shown, hidden or
		/// changed from outside the form.
		/// </summary>
		public System.Windows.Forms.GroupBox gbxExport;
		private CustomControls.CustomButton btnExportPath;
		private CustomControls.CustomButton btnViewExportFile;
		private CustomControls.CustomButton btnPrint;
		/// <summary>
		/// Pairs with txtMemberNextMonth, an integer input for the next-month value.
		/// </summary>
		private System.Windows.Forms.CheckBox chkMemberNextMonth;
		private CustomControls.InputBoxInteger txtMemberNextMonth;
		private System.Windows.Forms.Label lblMemberNextMonth;
		private CustomControls.CustomButton btnRefreshExportList;
		private System.Windows.Forms.CheckBox chkSelectAllExportOption;
		/// <summary>
		/// Typed as the concrete Container class rather than the IContainer interface used by the
		/// other forms.
		/// </summary>
		private System.ComponentModel.Container components;
		private string memWorkEmail;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
	}
}

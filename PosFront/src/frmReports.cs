/*
 * Declares the state of a CustomForm-derived report browser. Reports appear in a TreeView and a
 * TriStateTreeView inside a tab control, with search text and name or group filters. A query
 * builder panel and Crystal Reports preview, export and print controls sit alongside. Export runs
 * can use a dedicated Thread, a CustomTimer status label and a cancel button. Two static fields
 * hold the last export time and an in-progress flag, and these are shared by all instances.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Data.OleDb;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;

namespace PosFront
{
	public class frmReports : CustomControls.CustomForm
	{
		/// <summary>
		/// An int with no initializer, so it starts at 0.
		/// </summary>
		private int memMode;
		private frmQueryBuilder memQueryBuilder;
		private System.Windows.Forms.GroupBox gbxCriteria;
		private System.Windows.Forms.DateTimePicker dtpEndDate;
		private System.Windows.Forms.DateTimePicker dtpStartDate;
		private System.Windows.Forms.Label lblToDate;
		private System.Windows.Forms.Label lblFromDate;
		private System.Windows.Forms.GroupBox gbxPreview;
		private CustomControls.CustomButton btnPreview;
		private CustomControls.CustomButton btnExport;
		/// <summary>
		/// DirectExportFileName and PreSelectedQuery are public and start non-null.
		/// preSelectedReport is public too but starts null.
		/// </summary>
		public string DirectExportFileName = string.Empty;
		/// <summary>
		/// Public, so a frmCrystalReport instance can be assigned from outside before the form uses
		/// it.
		/// </summary>
		public frmCrystalReport frmCrystalReportPreLoad;
		private System.Windows.Forms.ToolTip toolTip;
		private System.ComponentModel.IContainer components = null;
		private string memReportName;
		private string memReportFile;

		public string transactionTypeName;
		/// <summary>
		/// Created with the form, so it is never null unless reassigned. It stores untyped objects.
		/// </summary>
		private ArrayList memReportList = new System.Collections.ArrayList();
		private string memLoginMessage = string.Empty;
		private System.Windows.Forms.Label lblSearch;
		private CustomControls.CustomButton btnClearSearch;
		private System.Windows.Forms.TreeView tvReport;
		private string memSearchText = string.Empty;
		private System.Windows.Forms.GroupBox panel3;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.ImageList imlReport;
		private System.Windows.Forms.GroupBox gbxSearchReport;
		private System.Windows.Forms.CheckBox chkSearchReportName;
		private System.Windows.Forms.CheckBox chkSearchReportGroup;
		private CustomControls.TriStateTreeView tvReport2;
		private CustomControls.CustomTabControl tacReport;
		private string memSearchTextForTab2 = string.Empty;
		private string memSearchGroupText;
		public string preSelectedReport;
		private CustomControls.CustomButton btnPrintReport;
		private CustomControls.CustomButton btnGenerateCustomReport;
		private System.Windows.Forms.CheckBox chkSelectAllReport;
		private System.Windows.Forms.TabPage tabReportBuilder;
		public string PreSelectedQuery = string.Empty;
		private System.Windows.Forms.Panel pnlQueryBuilder;
		private System.Windows.Forms.Label lblQryStatus;
		private System.Data.DataTable dt_Report;
		private CustomControls.CustomTimer ctmStatus;
		private CustomControls.CustomButton btnCancelExport;
		private System.DateTime time_Start;
		/// <summary>
		/// Both arrays have exactly seven slots, indexed 0 to 6. The int slots start at 0 and the
		/// string slots start null, so any index of 7 or more throws IndexOutOfRangeException.
		/// </summary>
		private int[] longs = new int[7];
		private string[] stringsStr = new string[7];
		/// <summary>
		/// A Thread reference that stays null until a thread is assigned.
		/// </summary>
		private System.Threading.Thread thread_LastExport;
		private string userLogin;
		private int exportReturnCode;
		/// <summary>
		/// A Hashtable created with each instance, so it is not shared between forms.
		/// </summary>
		private System.Collections.Hashtable helper = new System.Collections.Hashtable();
		/// <summary>
		/// Static fields belong to the type, not one form. Until assigned, this DateTime is
		/// DateTime.MinValue and isExportJobInProcess is false for every instance.
		/// </summary>
		private static System.DateTime dtLastReportExportDateTime;
		private static bool isExportJobInProcess;
	}
}

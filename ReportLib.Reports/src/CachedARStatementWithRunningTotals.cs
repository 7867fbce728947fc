/*
 * Answers the caching questions for ARStatementWithRunningTotals with fixed values: not cacheable,
 * no shared database logon, and the timeout from CachedReportConstants.DEFAULT_TIMEOUT. Every
 * setter discards its value, so overriding the virtual getters in a derived class is the only way
 * to change an answer.
 */
namespace ReportLib.Reports {
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using CrystalDecisions.Shared;
	using CrystalDecisions.ReportSource;
	using CrystalDecisions.CrystalReports.Engine;

	/// <summary>
	///		Summary description for CachedARStatementWithRunningTotals.
	/// </summary>
	[ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
	public class CachedARStatementWithRunningTotals : System.ComponentModel.Component, ICachedReport {
		/// <summary>
		/// Hidden from the designer and its generated code, so placing the component never
		/// serializes these fixed values.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable {
			get { return false; }
			set { /* NOP */ }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo {
			get { return false; }
			set { /* NOP */ }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut {
			get { return CachedReportConstants.DEFAULT_TIMEOUT; }
			set { /* NOP */ }
		}

		public virtual ReportDocument CreateReport()
		{
			return new ARStatementWithRunningTotals();
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			return null;
		}
	}
}

/*
 * Gives fixed caching answers for BasketAnalysis: never cacheable, no shared database logon, and
 * the default timeout from CachedReportConstants. The setters ignore their values, so only a
 * derived class overriding the virtual getters changes them.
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
	///		Summary description for CachedBasketAnalysis.
	/// </summary>
	[ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
	public class CachedBasketAnalysis : System.ComponentModel.Component, ICachedReport {
		/// <summary>
		/// Hidden from the property grid and from generated designer code, so these constants are
		/// never written out.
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
			return new BasketAnalysis();
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			return null;
		}
	}
}

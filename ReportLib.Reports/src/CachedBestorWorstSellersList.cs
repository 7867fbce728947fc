/*
 * Reports fixed caching settings for BestorWorstSellersList: caching off, database logon not
 * shared, and CachedReportConstants.DEFAULT_TIMEOUT as the timeout. Writes to any property are
 * dropped, so a change needs a derived class overriding the virtual getters.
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
	///		Summary description for CachedBestorWorstSellersList.
	/// </summary>
	[ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedBestorWorstSellersList : System.ComponentModel.Component, ICachedReport {
		/// <summary>
		/// Both attributes keep the property out of the property grid and out of designer-generated
		/// code.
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
			return new BestorWorstSellersList();
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			return null;
		}
	}
}

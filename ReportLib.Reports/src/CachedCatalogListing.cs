/*
 * Supplies constant caching answers for CatalogListing: not cacheable, no shared database logon,
 * and the default timeout from CachedReportConstants. Setters discard their values, so changing an
 * answer takes a derived class overriding the virtual getters.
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
	///		Summary description for CachedCatalogListing.
	/// </summary>
	[ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedCatalogListing : System.ComponentModel.Component, ICachedReport {
		/// <summary>
		/// Hidden from the property grid and never serialized by the designer, so the constants
		/// stay out of generated code.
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
			return new CatalogListing();
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			return null;
		}
	}
}

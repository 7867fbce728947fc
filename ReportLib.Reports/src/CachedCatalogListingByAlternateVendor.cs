/*
 * Answers the caching settings for CatalogListingByAlternateVendor with constants: caching
 * disabled, database logon not shared, and CachedReportConstants.DEFAULT_TIMEOUT. Each setter
 * ignores its value, so only a derived class overriding the virtual getters can change them.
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
	///		Summary description for CachedCatalogListingByAlternateVendor.
	/// </summary>
	[ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
	public class CachedCatalogListingByAlternateVendor : System.ComponentModel.Component, ICachedReport {
		/// <summary>
		/// Hidden from the designer and its generated code; the attribute order has no effect on
		/// the result.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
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
			return new CatalogListingByAlternateVendor();
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			return null;
		}
	}
}

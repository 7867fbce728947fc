/*
 * Holds the cache settings for the vendor invoice summary report as seen through ICachedReport.
 * Cacheable is fixed at true, logon sharing at false and the timeout at the common default.
 */
namespace ReportLib.Reports
{
	using System;
	using System.ComponentModel;
	using System.Drawing.Printing;

	using CrystalDecisions.Shared;
	using CrystalDecisions.ReportSource;
	using CrystalDecisions.CrystalReports.Engine;

	/// <summary>
	/// Summary description for CachedVendorInvoiceSummary.
	/// </summary>
	[global::System.Drawing.ToolboxBitmap(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public partial class CachedVendorInvoiceSummary : System.ComponentModel.Component, ICachedReport
	{
		#region ICachedReport Members

		/// <summary>
		/// Writes are ignored, but because the property is virtual, a subclass can override the
		/// getter to opt out of caching.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				return false;
			}
			set
			{
			}
		}

		/// <summary>
		/// Every read goes to CachedReportConstants.DEFAULT_TIMEOUT, so this report uses the same
		/// timeout value as the other cached reports.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
			}
		}

		public virtual ReportDocument CreateReport()
		{
			return new VendorInvoiceSummary();
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			return null;
		}

		#endregion
	}
}

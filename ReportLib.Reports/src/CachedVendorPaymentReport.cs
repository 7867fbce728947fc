/*
 * Gives the vendor payment report a constant cache policy through ICachedReport: cacheable,
 * without shared database logon, and with the default timeout from CachedReportConstants.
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
	/// Summary description for CachedVendorPaymentReport.
	/// </summary>
	[global::System.Drawing.ToolboxBitmap(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public partial class CachedVendorPaymentReport : System.ComponentModel.Component, ICachedReport
	{
		#region ICachedReport Members

		/// <summary>
		/// The setter does nothing, so IsCacheable reads true even right after being set to false.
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
		/// Each get returns CachedReportConstants.DEFAULT_TIMEOUT and each set is discarded, so the
		/// timeout cannot be tuned per instance.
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
			return new VendorPaymentReport();
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			return null;
		}

		#endregion
	}
}

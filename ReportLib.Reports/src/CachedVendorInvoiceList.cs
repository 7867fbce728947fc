/*
 * Supplies the caching policy that an ICachedReport consumer reads for the vendor invoice list
 * report. All three settings are constants that callers cannot change through the setters.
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
	/// Summary description for CachedVendorInvoiceList.
	/// </summary>
	[global::System.Drawing.ToolboxBitmap(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public partial class CachedVendorInvoiceList : System.ComponentModel.Component, ICachedReport
	{
		#region ICachedReport Members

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

		/// <summary>
		/// The getter always returns false and the setter ignores its value, so this setting cannot
		/// be switched at runtime.
		/// </summary>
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
		/// The timeout comes from CachedReportConstants.DEFAULT_TIMEOUT, which every cached report
		/// here also uses, so changing that constant changes all of them.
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
			return new VendorInvoiceList();
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			return null;
		}

		#endregion
	}
}

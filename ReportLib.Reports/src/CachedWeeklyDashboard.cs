/*
 * Applies the same fixed ICachedReport policy as the other cached reports to the weekly dashboard:
 * always cacheable, logon not shared and the default timeout.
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
	/// Summary description for CachedWeeklyDashboard.
	/// </summary>
	[global::System.Drawing.ToolboxBitmap(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public partial class CachedWeeklyDashboard : System.ComponentModel.Component, ICachedReport
	{
		#region ICachedReport Members

		/// <summary>
		/// Assigning to IsCacheable or ShareDBLogonInfo has no effect, because their getters return
		/// constants.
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
		/// Reads CachedReportConstants.DEFAULT_TIMEOUT each time, so the dashboard cannot be given
		/// a different timeout here without overriding this virtual property.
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
			return new WeeklyDashboard();
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			return null;
		}

		#endregion
	}
}

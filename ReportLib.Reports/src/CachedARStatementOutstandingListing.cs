/*
 * Declares the caching policy for the outstanding-balance listing as an ICachedReport component.
 * Output may be cached, database logon details are shared, and cached entries expire after
 * CachedReportConstants.DEFAULT_TIMEOUT. All setters are empty, so only a subclass overriding
 * these virtual properties can alter this policy.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace ReportLib.Reports
{
	/// <summary>
	/// Summary description for CachedARStatementOutstandingListing.
	/// </summary>
	[ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedARStatementOutstandingListing : System.ComponentModel.Component
		, ICachedReport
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
			{}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				return true;
			}
			set
			{}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.TimeSpan CacheTimeOut
		{
			get
			{
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{}
		}

		public virtual ReportDocument CreateReport()
		{
			return new ARStatementOutstandingListing();
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			return null;
		}
		#endregion
	}
}

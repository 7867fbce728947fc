/*
 * Declares the caching policy for the consignment report as an ICachedReport component. Its output
 * may be cached and database logon details are shared. Entries expire after
 * CachedReportConstants.DEFAULT_TIMEOUT. Every setter is empty, so the policy can only change by
 * overriding the virtual properties in a subclass.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace ReportLib.SpecialReports
{
	/// <summary>
	/// Summary description for CachedConsignment.
	/// </summary>
	[ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedConsignment : System.ComponentModel.Component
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
			return new Consignment();
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			return null;
		}
		#endregion
	}
}

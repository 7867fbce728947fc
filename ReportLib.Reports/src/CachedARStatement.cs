/*
 * Declares the caching policy for the account statement report as an ICachedReport component.
 * Output may be cached, database logon details are shared, and entries expire after
 * CachedReportConstants.DEFAULT_TIMEOUT. Every setter is empty, so the values can only be changed
 * by overriding the virtual properties in a subclass.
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
	/// Summary description for CachedARStatement.
	/// </summary>
	[ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedARStatement : System.ComponentModel.Component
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
			return new ARStatement();
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			return null;
		}
		#endregion
	}
}

/*
 * Designer component that gives fixed ICachedReport answers for the invoice report: it may not be
 * cached, database logon information is not shared, and the timeout is one second. Every setter
 * ignores its argument, so values set in the designer or in code have no effect.
 */
using ReportLib.Reports;
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;

namespace ReportLib.Reports
{
	/// <summary>
	/// Summary description for CachedInvoice.
	/// </summary>
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedInvoice : Component, ICachedReport
	{
		#region ICachedReport Members

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get
			{
				return false;
			}
			set
			{
				// ignored
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				return false;
			}
			set
			{
				// ignored
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				// The five arguments are days, hours, minutes, seconds and milliseconds, so (0, 0,
				// 0, 1, 0) is one second.
				return new System.TimeSpan(0, 0, 0, 1, 0);
			}
			set
			{
				// ignored
			}
		}

		public virtual ReportDocument CreateReport()
		{
			return new Invoice();
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			return null;
		}

		#endregion
	}
}

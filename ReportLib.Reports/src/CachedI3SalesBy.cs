/*
 * Holds the sales report's cache settings, which a report server reads through ICachedReport.
 * Until a caller assigns them, IsCacheable and ShareDBLogonInfo are false and CacheTimeOut is a
 * zero TimeSpan; being virtual, each can be overridden by a subclass.
 */
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;

using CrystalDecisions.ReportSource;

namespace ReportLib.Reports
{
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public partial class CachedI3SalesBy : Component, ICachedReport
	{
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual bool IsCacheable
		{
			get;
			set;
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get;
			set;
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get;
			set;
		}

		public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
		{
			return new I3SalesBy();
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			return null;
		}
	}
}

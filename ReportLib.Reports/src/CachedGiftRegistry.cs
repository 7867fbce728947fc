/*
 * Holds the caching settings that a report server reads through ICachedReport for the gift
 * registry report. The three auto-properties start as false, false and a zero TimeSpan. They are
 * virtual, so a subclass can supply its own values.
 */
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;

using CrystalDecisions.ReportSource;

namespace ReportLib.Reports
{
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public partial class CachedGiftRegistry : Component, ICachedReport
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

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual TimeSpan CacheTimeOut
		{
			get;
			set;
		}

		public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
		{
			return new GiftRegistry();
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			return null;
		}
	}
}

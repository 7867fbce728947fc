/*
 * Holds the gross profit report's cache settings for a report server that reads them through
 * ICachedReport. Until assigned, IsCacheable and ShareDBLogonInfo are false and CacheTimeOut is a
 * zero TimeSpan; each is virtual so a subclass can override it.
 */
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;

using CrystalDecisions.ReportSource;

namespace ReportLib.Reports
{
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public partial class CachedGrossProfitBy : Component, ICachedReport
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
			return new GrossProfitBy();
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			return null;
		}
	}
}

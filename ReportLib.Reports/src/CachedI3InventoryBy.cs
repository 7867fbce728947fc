/*
 * Stores the inventory report's caching settings, which a report server reads through
 * ICachedReport. IsCacheable and ShareDBLogonInfo start false and CacheTimeOut starts at a zero
 * TimeSpan; all three are virtual so subclasses can override them.
 */
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;

using CrystalDecisions.ReportSource;

namespace ReportLib.Reports
{
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public partial class CachedI3InventoryBy : Component, ICachedReport
	{
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
			return new I3InventoryBy();
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			return null;
		}
	}
}

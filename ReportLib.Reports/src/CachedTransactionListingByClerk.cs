/*
 * Carries the settings that let a report server cache the clerk listing through ICachedReport. All
 * three are virtual auto-properties hidden from property grids and from designer serialization.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.Shared;

namespace ReportLib.Reports
{
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public partial class CachedTransactionListingByClerk : Component, CrystalDecisions.ReportSource.ICachedReport
	{
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable { get; set; }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual bool ShareDBLogonInfo { get; set; }

		/// <summary>
		/// Holds TimeSpan.Zero until a caller sets it.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut { get; set; }

		public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
		{
			return new TransactionListingByClerk();
		}

		public virtual string GetCustomizedCacheKey(CrystalDecisions.ReportSource.RequestContext request)
		{
			return null;
		}
	}
}

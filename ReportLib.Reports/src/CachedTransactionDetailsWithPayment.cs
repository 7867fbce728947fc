/*
 * Lets a report server cache the details-with-payment report through ICachedReport. The settings
 * are three virtual auto-properties, hidden from property grids and designer serialization, that
 * subclasses may override.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.Shared;

namespace ReportLib.Reports
{
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public partial class CachedTransactionDetailsWithPayment : Component, CrystalDecisions.ReportSource.ICachedReport
	{
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable { get; set; }

		/// <summary>
		/// False until set, as with IsCacheable.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual bool ShareDBLogonInfo { get; set; }

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut { get; set; }

		public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
		{
			return new TransactionDetailsWithPayment();
		}

		public virtual string GetCustomizedCacheKey(CrystalDecisions.ReportSource.RequestContext request)
		{
			return null;
		}
	}
}

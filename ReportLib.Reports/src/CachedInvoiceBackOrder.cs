/*
 * Designer component that returns fixed ICachedReport answers for the back-order invoice report:
 * not cacheable, logon information not shared, and a one-second timeout. Any value assigned to
 * these properties is discarded, so the answers never change.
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
	/// Summary description for CachedInvoiceBackOrder.
	/// </summary>
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedInvoiceBackOrder : Component, ICachedReport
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
				// TimeSpan(days, hours, minutes, seconds, milliseconds) with (0, 0, 0, 1, 0) gives
				// one second. A fresh instance is built on every read.
				return new System.TimeSpan(0, 0, 0, 1, 0);
			}
			set
			{
				// ignored
			}
		}

		public virtual ReportDocument CreateReport()
		{
			return new InvoiceBackOrder();
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			return null;
		}

		#endregion
	}
}

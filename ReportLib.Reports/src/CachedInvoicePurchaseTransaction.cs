/*
 * Designer component that gives fixed ICachedReport answers for the purchase-transaction invoice
 * report: caching disabled, logon information not shared, and a one-second timeout. The setters
 * throw their values away, so no caller can turn caching on through this component.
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
	/// Summary description for CachedInvoicePurchaseTransaction.
	/// </summary>
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedInvoicePurchaseTransaction : Component, ICachedReport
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
				// The arguments are days, hours, minutes, seconds and milliseconds, so (0, 0, 0,
				// 1, 0) is one second, built anew on each read.
				return new System.TimeSpan(0, 0, 0, 1, 0);
			}
			set
			{
				// ignored
			}
		}

		public virtual ReportDocument CreateReport()
		{
			return new InvoicePurchaseTransaction();
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			return null;
		}

		#endregion
	}
}

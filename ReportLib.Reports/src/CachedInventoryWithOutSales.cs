/*
 * Designer component that answers the ICachedReport questions for the inventory-without-sales
 * report with constants: caching off, logon information not shared, and a one-second timeout.
 * Every setter discards its argument, so no configuration can change these results.
 */
using ReportLib.Reports;
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;

namespace ReportLib.Reports
{
	/// <summary>
	/// Summary description for CachedInventoryWithOutSales.
	/// </summary>
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedInventoryWithOutSales : Component, ICachedReport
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
				// The arguments are days, hours, minutes, seconds and milliseconds, so this is one
				// second. A new value is built on each read.
				return new System.TimeSpan(0, 0, 0, 1, 0);
			}
			set
			{
				// ignored
			}
		}

		public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
		{
			return new InventoryWithOutSales();
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			return null;
		}

		#endregion
	}
}

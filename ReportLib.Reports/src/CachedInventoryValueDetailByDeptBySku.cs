/*
 * Designer component that gives fixed answers to the ICachedReport questions for the inventory
 * value detail report: not cacheable, logon information not shared, and a one-second timeout.
 * Every setter drops its value, so changes made in the designer or in code never change these
 * answers.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;

namespace ReportLib.Reports
{
	/// <summary>
	/// Summary description for CachedInventoryValueDetailByDeptBySku.
	/// </summary>
	[ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
	public class CachedInventoryValueDetailByDeptBySku : Component, ICachedReport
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
				// The TimeSpan arguments are days, hours, minutes, seconds and milliseconds, so
				// (0, 0, 0, 1, 0) is one second.
				return new System.TimeSpan(0, 0, 0, 1, 0);
			}
			set
			{
				// ignored
			}
		}

		public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
		{
			return new InventoryValueDetailByDeptBySku();
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			return null;
		}

		#endregion

    }
}

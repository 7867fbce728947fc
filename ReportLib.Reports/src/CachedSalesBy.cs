/*
 * Carries the ICachedReport settings as bare auto-properties, so IsCacheable and ShareDBLogonInfo
 * start false and CacheTimeOut starts at TimeSpan.Zero until a caller assigns them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;

namespace ReportLib.Reports
{
    /// <summary>
    /// Represents the cached version of the report.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedSalesBy : Component, ICachedReport
    {
        [Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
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

		/// <summary>
		/// Virtual, so a subclass can return a computed span instead of the stored one. Nothing
		/// here checks the value, so zero or negative spans are accepted as given.
		/// </summary>
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
        {
            get;
            set;
        }

        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            return new SalesBy();
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}

/*
 * Cache settings a Crystal report source reads through ICachedReport. IsCacheable turns caching
 * on, CacheTimeOut limits how long a copy lives, and ShareDBLogonInfo controls logon reuse. Unset,
 * the flags are false and the timeout is zero.
 */
namespace ReportLib.Reports
{
    using CrystalDecisions.ReportSource;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedSpecialPriceItemsbySKU : Component, ICachedReport
    {
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut { get; set; }

        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            return new SpecialPriceItemsbySKU();
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}

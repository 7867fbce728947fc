/*
 * Cache settings a Crystal report source reads through ICachedReport. IsCacheable enables caching,
 * CacheTimeOut limits a cached copy's lifetime, and ShareDBLogonInfo governs logon reuse. They
 * default to false and zero.
 */
namespace ReportLib.Reports
{
    using CrystalDecisions.ReportSource;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedStoreHeader : Component, ICachedReport
    {
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual TimeSpan CacheTimeOut { get; set; }

        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            return new StoreHeader();
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}

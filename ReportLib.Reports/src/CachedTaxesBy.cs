/*
 * Exposes TaxesBy as a designer component that report viewers can use as a cacheable source.
 * CreateReport builds a new TaxesBy on every call and passes this component's Site to it. The
 * three properties report caching as enabled, logon info as not shared, and a zero timeout.
 */
namespace ReportLib.Reports;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;

[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
public class CachedTaxesBy : Component, ICachedReport
{

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool IsCacheable { get; set; } = true;

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool ShareDBLogonInfo { get; set; } = false;

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual TimeSpan CacheTimeOut { get; set; } = TimeSpan.Parse("00:00:00");

    ReportDocument ICachedReport.CreateReport()
    {
        TaxesBy report = new TaxesBy();
        report.Site = Site;
        return report;
    }

    string ICachedReport.GetCustomizedCacheKey(RequestContext request)
    {
        // Returns null for every request, and the request argument is never read.
        return null;
    }
}

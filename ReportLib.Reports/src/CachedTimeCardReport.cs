/*
 * Exposes TimeCardReport as a cacheable component for report viewers. CreateReport builds a new
 * TimeCardReport on each call and hands it this component's Site. Caching is reported as enabled,
 * logon sharing as disabled and the timeout as zero.
 */
namespace ReportLib.Reports;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;

[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
public class CachedTimeCardReport : Component, ICachedReport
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
        TimeCardReport report = new TimeCardReport();
        report.Site = Site;
        return report;
    }

    string ICachedReport.GetCustomizedCacheKey(RequestContext request)
    {
        // Returns null whatever the request, and the request is never read.
        return null;
    }
}

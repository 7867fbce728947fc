/*
 * Exposes TrailingTwelveMonth as a cacheable report component. Each CreateReport call gives a new
 * report carrying this component's Site, while the properties fix caching on, logon sharing off
 * and a zero timeout.
 */
namespace ReportLib.Reports;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;

[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
public class CachedTrailingTwelveMonth : Component, ICachedReport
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
        TrailingTwelveMonth report = new TrailingTwelveMonth();
        report.Site = Site;
        return report;
    }

    string ICachedReport.GetCustomizedCacheKey(RequestContext request)
    {
        // No request-specific key is produced; the argument is unused.
        return null;
    }
}

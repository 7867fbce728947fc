/*
 * Exposes ThirteenMonthSalesBy as a cacheable report component for viewers. Each CreateReport call
 * returns a new report that carries this component's Site, and the properties fix caching on,
 * logon sharing off and the timeout at zero.
 */
namespace ReportLib.Reports;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;

[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
public class CachedThirteenMonthSalesBy : Component, ICachedReport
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
        ThirteenMonthSalesBy report = new ThirteenMonthSalesBy();
        report.Site = Site;
        return report;
    }

    string ICachedReport.GetCustomizedCacheKey(RequestContext request)
    {
        // Supplies no custom key for any request; the argument is ignored.
        return null;
    }
}

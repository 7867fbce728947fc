/*
 * Exposes TransactionDetails as a cacheable component for report viewers. CreateReport returns a
 * new TransactionDetails on every call with this component's Site attached. The properties report
 * caching as on, logon sharing as off and the timeout as zero.
 */
namespace ReportLib.Reports;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;

[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
public class CachedTransactionDetails : Component, ICachedReport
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
        TransactionDetails report = new TransactionDetails();
        report.Site = Site;
        return report;
    }

    string ICachedReport.GetCustomizedCacheKey(RequestContext request)
    {
        // Gives null for every request without reading the request argument.
        return null;
    }
}

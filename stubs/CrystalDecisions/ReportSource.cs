/*
 * Stand-in for CrystalDecisions.ReportSource: what a report server reads of a cached report.
 */
using System;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.ReportSource
{
    /// <summary>
    /// Declares the cached-report contract and timeout constants; RequestContext here carries no
    /// members.
    /// </summary>
    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        ReportDocument CreateReport();
        string GetCustomizedCacheKey(RequestContext request);
    }

    public class RequestContext
    {
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromMinutes(10);
        public static readonly TimeSpan DefaultCacheTimeOut = DEFAULT_TIMEOUT;
        public static readonly TimeSpan DEFAULT_CACHE_TIMEOUT = DEFAULT_TIMEOUT;
    }
}

/*
 * The other halves of the partial report classes whose generated half is missing: the backing
 * fields that their properties read, valued as the neighbouring report classes fix them (the
 * layout named after the class, the new generator, cacheable with the default time-out).
 */
namespace ReportLib.Reports
{
    using System;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;

    public partial class VendorContactListBy
    {
        /// <summary>
        /// Field initializers run on each construction, so every new instance starts with this
        /// layout name until something assigns the field.
        /// </summary>
        private string resourceName = "VendorContactListBy.rpt";
        private bool newGenerator = true;
        /// <summary>
        /// Built as the namespace "ReportLib.Reports." followed by resourceName; the same pattern
        /// holds for each report class in this file.
        /// </summary>
        private string fullResourceName = "ReportLib.Reports.VendorContactListBy.rpt";
        /// <summary>
        /// Each section property reads ReportDefinition on every access rather than storing a
        /// section, and SectionN maps to the zero-based Sections[N-1]: Section1 is Sections[0] and
        /// Section6 is Sections[5].
        /// </summary>
        private Section Section1 => ReportDefinition.Sections[0];
        private Section Section2 => ReportDefinition.Sections[1];
        private Section Section3 => ReportDefinition.Sections[2];
        private Section Section4 => ReportDefinition.Sections[3];
        private Section Section5 => ReportDefinition.Sections[4];
        /// <summary>
        /// The six shortcuts assume the loaded layout has at least six sections; with fewer, the
        /// higher-numbered ones fail when read.
        /// </summary>
        private Section Section6 => ReportDefinition.Sections[5];
    }

    public partial class VendorInvoiceList
    {
        /// <summary>
        /// Same shape as VendorContactListBy: the layout name, the new-generator flag, the
        /// qualified name, then six section shortcuts.
        /// </summary>
        private string resourceName = "VendorInvoiceList.rpt";
        private bool newGenerator = true;
        private string fullResourceName = "ReportLib.Reports.VendorInvoiceList.rpt";
        /// <summary>
        /// Read at each access, so they reflect whatever layout is loaded at that moment.
        /// </summary>
        private Section Section1 => ReportDefinition.Sections[0];
        private Section Section2 => ReportDefinition.Sections[1];
        private Section Section3 => ReportDefinition.Sections[2];
        private Section Section4 => ReportDefinition.Sections[3];
        private Section Section5 => ReportDefinition.Sections[4];
        private Section Section6 => ReportDefinition.Sections[5];
    }

    public partial class VendorInvoiceSummary
    {
        /// <summary>
        /// Same three name fields and six section shortcuts, with this class's own .rpt name.
        /// </summary>
        private string resourceName = "VendorInvoiceSummary.rpt";
        private bool newGenerator = true;
        private string fullResourceName = "ReportLib.Reports.VendorInvoiceSummary.rpt";
        private Section Section1 => ReportDefinition.Sections[0];
        private Section Section2 => ReportDefinition.Sections[1];
        private Section Section3 => ReportDefinition.Sections[2];
        private Section Section4 => ReportDefinition.Sections[3];
        private Section Section5 => ReportDefinition.Sections[4];
        private Section Section6 => ReportDefinition.Sections[5];
    }

    public partial class VendorList
    {
        /// <summary>
        /// Same pattern again; the qualified name must stay the namespace plus resourceName for the
        /// two to agree.
        /// </summary>
        private string resourceName = "VendorList.rpt";
        private bool newGenerator = true;
        private string fullResourceName = "ReportLib.Reports.VendorList.rpt";
        private Section Section1 => ReportDefinition.Sections[0];
        private Section Section2 => ReportDefinition.Sections[1];
        private Section Section3 => ReportDefinition.Sections[2];
        private Section Section4 => ReportDefinition.Sections[3];
        private Section Section5 => ReportDefinition.Sections[4];
        private Section Section6 => ReportDefinition.Sections[5];
    }

    public partial class VendorPaymentReport
    {
        /// <summary>
        /// Same pattern; renaming the class without renaming the .rpt means both name strings here
        /// must change together.
        /// </summary>
        private string resourceName = "VendorPaymentReport.rpt";
        private bool newGenerator = true;
        private string fullResourceName = "ReportLib.Reports.VendorPaymentReport.rpt";
        private Section Section1 => ReportDefinition.Sections[0];
        private Section Section2 => ReportDefinition.Sections[1];
        private Section Section3 => ReportDefinition.Sections[2];
        private Section Section4 => ReportDefinition.Sections[3];
        private Section Section5 => ReportDefinition.Sections[4];
        private Section Section6 => ReportDefinition.Sections[5];
    }

    public partial class WeeklyDashboard
    {
        /// <summary>
        /// Only the three name fields are given here; this class has no section shortcuts.
        /// </summary>
        private string resourceName = "WeeklyDashboard.rpt";
        private bool newGenerator = true;
        private string fullResourceName = "ReportLib.Reports.WeeklyDashboard.rpt";
    }

    public partial class CachedSCCLabels
    {
        /// <summary>
        /// Cached wrappers start with caching on and sharing of database logon info off.
        /// </summary>
        private bool _isCacheable = true;
        private bool _shareDBLogonInfo = false;
        /// <summary>
        /// The time-out comes from CachedReportConstants.DEFAULT_TIMEOUT, so changing that one
        /// member changes the starting time-out of every cached class in this file at once.
        /// </summary>
        private TimeSpan _cacheTimeOut = CachedReportConstants.DEFAULT_TIMEOUT;
    }

    public partial class CachedSalesSummary
    {
        private bool _isCacheable = true;
        private bool _shareDBLogonInfo = false;
        private TimeSpan _cacheTimeOut = CachedReportConstants.DEFAULT_TIMEOUT;
    }

    public partial class CachedSellThroughQtyMatrix
    {
        private bool _isCacheable = true;
        private bool _shareDBLogonInfo = false;
        private TimeSpan _cacheTimeOut = CachedReportConstants.DEFAULT_TIMEOUT;
    }

    public partial class CachedSellThroughVsLastYearBy
    {
        private bool _isCacheable = true;
        private bool _shareDBLogonInfo = false;
        private TimeSpan _cacheTimeOut = CachedReportConstants.DEFAULT_TIMEOUT;
    }

    public partial class CachedSerialNumberActivity
    {
        /// <summary>
        /// Same cache defaults as the classes above.
        /// </summary>
        private bool _isCacheable = true;
        private bool _shareDBLogonInfo = false;
        private TimeSpan _cacheTimeOut = CachedReportConstants.DEFAULT_TIMEOUT;
    }

    public partial class CachedSkuActivity
    {
        private bool _isCacheable = true;
        private bool _shareDBLogonInfo = false;
        private TimeSpan _cacheTimeOut = CachedReportConstants.DEFAULT_TIMEOUT;
    }

    public partial class CachedTransferListing
    {
        private bool _isCacheable = true;
        private bool _shareDBLogonInfo = false;
        private TimeSpan _cacheTimeOut = CachedReportConstants.DEFAULT_TIMEOUT;
    }

    public partial class CachedTransferRequest
    {
        /// <summary>
        /// Same defaults; each instance gets its own copy of these fields, so changing one
        /// instance's settings leaves other instances unchanged.
        /// </summary>
        private bool _isCacheable = true;
        private bool _shareDBLogonInfo = false;
        private TimeSpan _cacheTimeOut = CachedReportConstants.DEFAULT_TIMEOUT;
    }

    public partial class CachedTransferRequest4x6
    {
        /// <summary>
        /// Same cache defaults as CachedTransferRequest.
        /// </summary>
        private bool _isCacheable = true;
        private bool _shareDBLogonInfo = false;
        private TimeSpan _cacheTimeOut = CachedReportConstants.DEFAULT_TIMEOUT;
    }

    public partial class CachedTransferRequestSplit
    {
        private bool _isCacheable = true;
        private bool _shareDBLogonInfo = false;
        private TimeSpan _cacheTimeOut = CachedReportConstants.DEFAULT_TIMEOUT;
    }

    public partial class CachedTransferSlipPrintable
    {
        /// <summary>
        /// Last of the cached classes here; it uses the same three defaults, including the shared
        /// DEFAULT_TIMEOUT.
        /// </summary>
        private bool _isCacheable = true;
        private bool _shareDBLogonInfo = false;
        private TimeSpan _cacheTimeOut = CachedReportConstants.DEFAULT_TIMEOUT;
    }
}

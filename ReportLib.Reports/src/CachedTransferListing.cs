/*
 * Cacheable companion for the transfer listing. It is a designer Component that implements
 * ICachedReport, and its three properties only store and return values in backing fields. The
 * caching settings a report server reads are therefore whatever a caller last assigned. No
 * property checks its input.
 */
namespace ReportLib.Reports {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using CrystalDecisions.Shared;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.CrystalReports.Engine;

    [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public partial class CachedTransferListing : System.ComponentModel.Component, ICachedReport {

        /// <summary>
        /// Indicates if the report object supports caching. 
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            // Returns the stored flag. The class itself never changes it.
            get {
                return _isCacheable;
            }
            set {
                // Any value is kept as given. Setting this has no other side effect in this class.
                _isCacheable = value;
            }
        }

        /// <summary>
        /// Determines if the Cached Report should share the same database logon information as the original report.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return _shareDBLogonInfo;
            }
            set {
                _shareDBLogonInfo = value;
            }
        }

        /// <summary>
        /// The length of time for which the Cached Report will be saved.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                return _cacheTimeOut;
            }
            set {
                // Stored unchecked, so a zero or negative TimeSpan is kept and returned as is.
                _cacheTimeOut = value;
            }
        }

        public virtual ReportDocument CreateReport()
        {
            return new TransferListing();
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}

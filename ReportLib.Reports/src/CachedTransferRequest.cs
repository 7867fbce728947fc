/*
 * Cacheable companion for the transfer request form. It is a designer Component that implements
 * ICachedReport, and its three settings are plain stored values that a report server can read.
 * Nothing here checks or derives them, so the cache behavior depends entirely on what callers
 * assign.
 */
namespace ReportLib.Reports {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using CrystalDecisions.Shared;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.CrystalReports.Engine;

    [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public partial class CachedTransferRequest : System.ComponentModel.Component, ICachedReport {

        /// <summary>
        /// Indicates if the report object supports caching. 
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                // Returns the last assigned flag unchanged.
                return _isCacheable;
            }
            set {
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
                // Stored as given. This class attaches no logon handling to the flag.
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
                // No range check, so zero or negative spans are kept.
                _cacheTimeOut = value;
            }
        }

        public virtual ReportDocument CreateReport()
        {
            return new TransferRequest();
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}

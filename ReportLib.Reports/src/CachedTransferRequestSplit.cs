/*
 * Cacheable companion for the split request print. It is a designer Component that implements
 * ICachedReport, and its three settings are stored as given and returned unchanged. Because
 * nothing here validates or links them, a report server sees exactly the values a caller last
 * assigned.
 */
namespace ReportLib.Reports {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using CrystalDecisions.Shared;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.CrystalReports.Engine;

    [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public partial class CachedTransferRequestSplit : System.ComponentModel.Component, ICachedReport {

        /// <summary>
        /// Indicates if the report object supports caching. 
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                // Returns the last assigned flag.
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
                // Stored as is. The class itself performs no database logon.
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
                // Unchecked, so a zero or negative span is kept.
                _cacheTimeOut = value;
            }
        }

        public virtual ReportDocument CreateReport()
        {
            return new TransferRequestSplit();
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}

/*
 * Cacheable companion for the 4x6 request label. It is a designer Component that implements
 * ICachedReport, and its caching settings are stored and returned unchanged. No property validates
 * input or derives one setting from another, so every value is whatever a caller last set.
 */
namespace ReportLib.Reports {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using CrystalDecisions.Shared;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.CrystalReports.Engine;

    [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public partial class CachedTransferRequest4x6 : System.ComponentModel.Component, ICachedReport {

        /// <summary>
        /// Indicates if the report object supports caching. 
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                // Returns the stored flag. Nothing in this class sets it on its own.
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
                // Kept as assigned. This class does no logon work itself.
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
                // Any TimeSpan is accepted, including zero or negative.
                _cacheTimeOut = value;
            }
        }

        public virtual ReportDocument CreateReport()
        {
            return new TransferRequest4x6();
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}

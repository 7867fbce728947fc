/*
 * Cacheable companion for the printable transfer slip. It is a designer Component that implements
 * ICachedReport, and its three caching settings are simple stored values. None is checked or
 * derived, so a report server reads back exactly what a caller last set.
 */
namespace ReportLib.Reports {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using CrystalDecisions.Shared;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.CrystalReports.Engine;

    [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public partial class CachedTransferSlipPrintable : System.ComponentModel.Component, ICachedReport {

        /// <summary>
        /// Indicates if the report object supports caching. 
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                // Returns the stored flag unchanged.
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
                // Kept as assigned. No logon handling happens in this class.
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
                // Accepts any TimeSpan, including zero or negative values.
                _cacheTimeOut = value;
            }
        }

        public virtual ReportDocument CreateReport()
        {
            return new TransferSlipPrintable();
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}

/*
 * Reports cache settings for the summary variance report through ICachedReport: caching is off,
 * database logon details are not shared, and a 48-hour timeout is returned.
 */
namespace ReportLib.Reports
{
    using System.Resources;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.Shared;
    using CrystalDecisions.ReportSource;
    using System;
    
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public partial class CachedInventoryCountVariance : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
    {
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return false;
            }
            // Empty setter, so assigned values are dropped and IsCacheable stays false.
            set {
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                return System.TimeSpan.FromHours(48);
            }
            // Ignores the assigned value; the timeout read back is always TimeSpan.FromHours(48),
            // that is two days.
            set {
            }
        }

        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            return new InventoryCountVariance();
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}

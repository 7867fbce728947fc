/*
 * Supplies fixed cache settings for the detailed variance report through ICachedReport: caching is
 * disabled, database logon is not shared, and the timeout is 48 hours.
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
    public partial class CachedInventoryCountVarianceDetailed : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool IsCacheable {
            get {
                return false;
            }
            // Assignments are accepted but discarded; the getter returns false regardless.
            set {
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            // Same pattern here: setting ShareDBLogonInfo has no effect.
            set {
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                return System.TimeSpan.FromHours(48);
            }
            // A caller's timeout is thrown away, and 48 hours is returned on every read.
            set {
            }
        }

        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            return new InventoryCountVarianceDetailed();
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}

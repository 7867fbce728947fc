/*
 * Reports fixed cache settings for the on-order report through ICachedReport: caching is off,
 * database logon is not shared, and the timeout is 48 hours.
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
    public partial class CachedInventoryOnOrderBy : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool IsCacheable {
            get {
                return false;
            }
            // The setter body is empty, so an assigned value is discarded and the getter still
            // returns false.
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
            // A new timeout is ignored, and reads always return 48 hours.
            set {
            }
        }

        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            return new InventoryOnOrderBy();
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}

/*
 * Supplies fixed caching settings through the Crystal ICachedReport interface, packaged as a
 * designer Component. Each property answers with a constant: caching on, database login shared,
 * and the common timeout from CachedReportConstants. The setters discard whatever is assigned, so
 * a different setting needs a subclass that overrides the virtual property.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
namespace ReportLib.Reports
{
    
    
    /// <summary>
    /// Defines the CachedProductReorderList report.
    /// You can use the CreateReport method to create a report instance.
    /// Use the IsCacheable property to turn on or off the caching property of the report.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public  class CachedProductReorderList : Component, ICachedReport
    {
        /// <summary>
        /// Gets or sets a value indicating whether the instance of the report is cacheable.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            // Returns true no matter what was assigned earlier, so every instance of this class
            // reports itself cacheable.
            get
            {
                return true;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether the report can share the database login with the caller report.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            // Also a constant true, and assigning false has no effect.
            get
            {
                return true;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating the max time allowed (in seconds) for report to be cached. 
        /// Engine might override the value specified if it does not comply with backend configuration.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                // Read from the shared CachedReportConstants value, which every cached report
                // class in this library returns, so changing it there changes all of them at once.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        public virtual ReportDocument CreateReport()
        {
            return new ProductReorderList();
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}

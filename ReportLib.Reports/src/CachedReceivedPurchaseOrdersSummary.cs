/*
 * Answers the Crystal ICachedReport caching settings with constants from a designer Component.
 * Caching is on, the calling report's database login is shared, and the timeout is the common
 * CachedReportConstants value. All setters are empty, so these answers change only through a
 * subclass overriding the virtual properties.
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
    /// Defines the CachedReceivedPurchaseOrdersSummary report.
    /// You can use the CreateReport method to create a report instance.
    /// Use the IsCacheable property to turn on or off the caching property of the report.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public  class CachedReceivedPurchaseOrdersSummary : Component, ICachedReport
    {
        /// <summary>
        /// Gets or sets a value indicating whether the instance of the report is cacheable.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool IsCacheable
        {
            get
            {
                // True regardless of any assignment, so each instance of this class is always
                // reported as cacheable.
                return true;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether the report can share the database login with the caller report.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                // Also constant true; assigning a value has no effect.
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
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                // Comes from the single CachedReportConstants default shared by every cached
                // report class in this library, so changing it there changes all of them.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        public virtual ReportDocument CreateReport()
        {
            return new ReceivedPurchaseOrdersSummary();
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}

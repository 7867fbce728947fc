/*
 * Reports fixed caching settings through the Crystal ICachedReport interface as a designer
 * Component. The report is always cacheable, shares the caller's database login and uses the
 * common CachedReportConstants timeout. The setters keep nothing, so new values only take effect
 * by overriding the virtual properties in a subclass.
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
    /// Defines the CachedRankSellThroughBy report.
    /// You can use the CreateReport method to create a report instance.
    /// Use the IsCacheable property to turn on or off the caching property of the report.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public  class CachedRankSellThroughBy : Component, ICachedReport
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
                // Returns true whatever was assigned, so caching cannot be switched off on an
                // instance of this class.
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
                // Likewise fixed at true; the empty setter discards any assignment.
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
                // Taken from the shared CachedReportConstants default, which all the cached report
                // classes in this library return, so one change there affects each of them.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        public virtual ReportDocument CreateReport()
        {
            return new RankSellThroughBy();
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}

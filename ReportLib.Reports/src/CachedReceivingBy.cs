/*
 * Provides constant caching settings through the Crystal ICachedReport interface as a designer
 * Component. It reports the report as cacheable, shares the caller's database login and uses the
 * common CachedReportConstants timeout. Setters discard their values, so different settings
 * require overriding the virtual properties in a subclass.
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
    /// Defines the CachedReceivingBy report.
    /// You can use the CreateReport method to create a report instance.
    /// Use the IsCacheable property to turn on or off the caching property of the report.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public  class CachedReceivingBy : Component, ICachedReport
    {
        /// <summary>
        /// Gets or sets a value indicating whether the instance of the report is cacheable.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // Fixed at true; any value assigned earlier is ignored.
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
                // Constant true as well, since the setter stores nothing.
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
                // Uses the shared CachedReportConstants default that every cached report class in
                // this library returns, so a change there applies to all of them.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        public virtual ReportDocument CreateReport()
        {
            return new ReceivingBy();
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}

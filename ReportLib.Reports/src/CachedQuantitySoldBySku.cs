/*
 * Gives fixed answers to the Crystal ICachedReport caching questions from a designer Component.
 * Caching is on, the database login is shared with the calling report, and the timeout comes from
 * CachedReportConstants. Every setter is empty, so only a subclass overriding the virtual
 * properties can change these answers.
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
    /// Defines the CachedQuantitySoldBySku report.
    /// You can use the CreateReport method to create a report instance.
    /// Use the IsCacheable property to turn on or off the caching property of the report.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public  class CachedQuantitySoldBySku : Component, ICachedReport
    {
        /// <summary>
        /// Gets or sets a value indicating whether the instance of the report is cacheable.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            // Always true for this class; an earlier assignment of false is ignored.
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
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool ShareDBLogonInfo
        {
            // Constant true as well, since the setter below keeps nothing.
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
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                // Uses the one shared default from CachedReportConstants, so editing that constant
                // changes the timeout of every cached report class that returns it.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        public virtual ReportDocument CreateReport()
        {
            return new QuantitySoldBySku();
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}

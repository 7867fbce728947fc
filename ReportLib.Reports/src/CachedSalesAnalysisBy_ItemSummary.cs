/*
 * Wraps SalesAnalysisBy_ItemSummary in a designer component that implements ICachedReport, giving
 * a hosting viewer caching settings and a factory for report instances. The settings are plain
 * auto-properties and stay at false, false and TimeSpan.Zero until assigned. CreateReport builds a
 * new report on each call. GetCustomizedCacheKey returns null whatever request it receives.
 */
namespace ReportLib.Reports
{
	#region Using directives
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using System.Drawing.Design;
using System.Drawing.Printing;

	#endregion Using directives

    /// <summary>
    /// The toolbox image is the "report.bmp" resource, located through the ExportOptions type
    /// rather than this component.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedSalesAnalysisBy_ItemSummary : Component , ICachedReport
    {
		#region Constructor

        public CachedSalesAnalysisBy_ItemSummary()
        {
        }
        #endregion Constructor
 
		#region Public Overriden ICachedReport Methods
		/// <summary>Determines whether the object is cachable.</summary>
		/// <returns>Returns true if the object should be cached, false otherwise.</returns>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {get; set;}

		/// <summary>Determines whether the cached report may be shared with all users between sessions.</summary>
		/// <returns>Returns true if the cached report may be shared.</returns>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {get; set;}

		/// <summary>Returns a System.TimeSpan object that specifies how long the report has been cached.</summary>
		/// <returns>Returns a System.TimeSpan object that specifies how long the report has been cached.</returns>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut {get; set;}

		/// <summary>Creates a new instance of the report.</summary>
        public virtual ReportDocument CreateReport()
        {
            // A new report is built on each call, and none is kept or reused here.
            return new SalesAnalysisBy_ItemSummary();
        }

		/// <summary>Returns a cache key for the request, or null to use the default key.</summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // The request argument is unused, so every call yields null.
            return null;
        }
		#endregion Public Overriden Methods
    }  //End of class CachedSalesAnalysisBy_ItemSummary
}  //End of namespace ReportLib.Reports

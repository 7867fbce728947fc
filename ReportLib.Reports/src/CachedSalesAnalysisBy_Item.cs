/*
 * Wraps SalesAnalysisBy_Item in a designer component that implements ICachedReport, so a hosting
 * viewer can ask it how to cache the report and have it build fresh instances. The three settings
 * are plain auto-properties, left at the defaults false, false and TimeSpan.Zero until the host or
 * designer code assigns them. CreateReport builds a new report on every call.
 * GetCustomizedCacheKey ignores the request it is given.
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
    /// The toolbox image is the "report.bmp" resource, found through the ExportOptions type rather
    /// than this class.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedSalesAnalysisBy_Item : Component , ICachedReport
    {
		#region Constructor

        public CachedSalesAnalysisBy_Item()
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
            // A new instance is built on every call, and this class keeps no reference to it.
            return new SalesAnalysisBy_Item();
        }

		/// <summary>Returns a cache key for the request, or null to use the default key.</summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // The request argument is never read, so every request gets the same null answer.
            return null;
        }
		#endregion Public Overriden Methods
    }  //End of class CachedSalesAnalysisBy_Item
}  //End of namespace ReportLib.Reports

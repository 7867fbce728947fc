/*
 * Wraps SalesAnalysisBy_ItemDetailed in a designer component that implements ICachedReport, so a
 * host can read its caching settings and obtain new report instances. IsCacheable,
 * ShareDBLogonInfo and CacheTimeOut are auto-properties with no logic, holding false, false and
 * TimeSpan.Zero until assigned. CreateReport returns a new report on every call.
 * GetCustomizedCacheKey never looks at its request.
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
    /// The toolbox image is the "report.bmp" resource, resolved through the ExportOptions type.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedSalesAnalysisBy_ItemDetailed : Component , ICachedReport
    {
		#region Constructor

        public CachedSalesAnalysisBy_ItemDetailed()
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
            // Each call builds a fresh instance, and this component keeps no reference to it.
            return new SalesAnalysisBy_ItemDetailed();
        }

		/// <summary>Returns a cache key for the request, or null to use the default key.</summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // The request is ignored, so the result is null for every request.
            return null;
        }
		#endregion Public Overriden Methods
    }  //End of class CachedSalesAnalysisBy_ItemDetailed
}  //End of namespace ReportLib.Reports

/*
 * Exposes the ICachedReport settings a report server consults, stored in plain auto-properties.
 * IsCacheable, ShareDBLogonInfo and CacheTimeOut read false, false and zero until assigned.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;

namespace ReportLib.Reports
{
    /// <summary>
    /// Represents the cached version of the report.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedSalesByCompanyAR : Component, ICachedReport
    {
        [Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
        {
            get;
            set;
        }

        /// <summary>
        /// Virtual and hidden from the designer, so a subclass or calling code is the only place
        /// its value can change.
        /// </summary>
        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
        {
            get;
            set;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual TimeSpan CacheTimeOut
        {
            get;
            set;
        }

        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            return new SalesByCompanyAR();
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}

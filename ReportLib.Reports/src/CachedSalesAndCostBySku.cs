/*
 * Holds the three caching settings that a report server reads through ICachedReport. They are bare
 * auto-properties with no logic, so until set they read false, false and TimeSpan.Zero.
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
    public class CachedSalesAndCostBySku : Component, ICachedReport
    {
        /// <summary>
        /// Browsable(false) keeps this out of the property grid, and the Hidden visibility keeps
        /// the designer from writing it to generated code. It can only be given a value in code.
        /// </summary>
        [Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get;
            set;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get;
            set;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get;
            set;
        }

        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            return new SalesAndCostBySku();
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}

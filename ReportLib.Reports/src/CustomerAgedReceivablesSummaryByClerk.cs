/*
 * Wraps the by-clerk aging summary layout, an embedded .rpt resource, in a typed report class and
 * a cache-enabled hosting component. The report class pins the resource names the base engine
 * loads. Its properties resolve two group levels of sections, plus the report, page and detail
 * sections, by literal name on every read. It exposes the same parameter keys as the overall aging
 * summary, so one routine that fills those keys can serve both reports. The cached component
 * returns constant cache settings and ignores assignments.
 */
namespace ReportLib.Reports {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    
    
    /// <summary>
    /// Summary description for CustomerAgedReceivablesSummaryByClerk.
    /// </summary>
    public class CustomerAgedReceivablesSummaryByClerk : CrystalDecisions.CrystalReports.Engine.ReportClass {
        /// <summary>
        /// The layout's file name is constant for every instance. Whatever is assigned through the
        /// setter, the getter keeps returning this string.
        /// </summary>
        public override string ResourceName {
            get {
                return "CustomerAgedReceivablesSummaryByClerk.rpt";
            }
            // The setter is empty, so attempts to change the resource at run time are silently
            // dropped rather than rejected.
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Pinned to true. A caller that sets it to false still reads true back.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Full manifest name of the embedded layout. The ReportLib prefix is not the class
        /// namespace ReportLib.Reports. If the .rpt is renamed, this string and ResourceName must
        /// both change, or they will name a resource that does not exist.
        /// </summary>
        public override string FullResourceName {
            get {
                return "ReportLib.CustomerAgedReceivablesSummaryByClerk.rpt";
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Each section property is hidden from the property grid and from designer serialization.
        /// Its getter indexes the section collection with a name that must match a section in the
        /// layout.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1 {
            get {
                return this.ReportDefinition.Sections["ReportHeaderSection1"];
            }
        }
        
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1 {
            get {
                return this.ReportDefinition.Sections["PageHeaderSection1"];
            }
        }
        
        /// <summary>
        /// GroupHeaderSection2 is declared before GroupHeaderSection1. Declaration order here is
        /// irrelevant, because each property does an independent lookup by name; only the layout
        /// sets how the two group levels nest.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2 {
            get {
                // The lookup runs again on every read, so holding the returned section in a local
                // avoids repeated name searches in a loop.
                return this.ReportDefinition.Sections["GroupHeaderSection2"];
            }
        }
        
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1 {
            get {
                return this.ReportDefinition.Sections["GroupHeaderSection1"];
            }
        }
        
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection1 {
            get {
                return this.ReportDefinition.Sections["DetailSection1"];
            }
        }
        
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1 {
            get {
                return this.ReportDefinition.Sections["GroupFooterSection1"];
            }
        }
        
        /// <summary>
        /// GroupFooterSection2 pairs by name with GroupHeaderSection2. Adding or removing a group
        /// level in the layout means adding or removing both properties so that no key names a
        /// missing section.
        /// </summary>
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2 {
            get {
                return this.ReportDefinition.Sections["GroupFooterSection2"];
            }
        }
        
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection1 {
            get {
                return this.ReportDefinition.Sections["ReportFooterSection1"];
            }
        }
        
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection1 {
            get {
                return this.ReportDefinition.Sections["PageFooterSection1"];
            }
        }
        
        /// <summary>
        /// Parameter properties read from this instance's data definition by literal key. The
        /// returned object is the field itself, so values set on it go into this report object's
        /// definition.
        /// </summary>
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CustomerID {
            get {
                return this.DataDefinition.ParameterFields["Parameter_CustomerID"];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_CustomerStoreID {
            get {
                return this.DataDefinition.ParameterFields["Parameter_CustomerStoreID"];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_StoreId {
            get {
                return this.DataDefinition.ParameterFields["Parameter_StoreId"];
            }
        }
        
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Query {
            get {
                return this.DataDefinition.ParameterFields["Parameter_Query"];
            }
        }
        
        /// <summary>
        /// Parameter_Query and Parameter_QueryToDisplay are separate keys. Setting one does not set
        /// the other, so a caller must supply each value on its own.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_QueryToDisplay {
            get {
                return this.DataDefinition.ParameterFields["Parameter_QueryToDisplay"];
            }
        }
        
        /// <summary>
        /// The date keys are spelled in lowercase here, matching the overall and group aging
        /// summaries but not the listing report's Parameter_StartDate and Parameter_EndDate.
        /// </summary>
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_startdate {
            get {
                return this.DataDefinition.ParameterFields["Parameter_startdate"];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_enddate {
            get {
                return this.DataDefinition.ParameterFields["Parameter_enddate"];
            }
        }
        
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TimeZone {
            get {
                return this.DataDefinition.ParameterFields["Parameter_TimeZone"];
            }
        }
        
        /// <summary>
        /// Parameter_by is used as the key exactly as written, with no suffix.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_by {
            get {
                return this.DataDefinition.ParameterFields["Parameter_by"];
            }
        }
        
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_showDetails {
            get {
                return this.DataDefinition.ParameterFields["Parameter_showDetails"];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_HideHeader {
            get {
                return this.DataDefinition.ParameterFields["Parameter_HideHeader"];
            }
        }

        /// <summary>
        /// The interest rate key matches the other two aging summaries. Shared code can set it on
        /// any of the three with the same string.
        /// </summary>
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_InterestRate
        {
            get
            {
                return this.DataDefinition.ParameterFields["Parameter_InterestRate"];
            }
        }
    }
    
    /// <summary>
    /// Summary description for CachedCustomerAgedReceivablesSummaryByClerk.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public partial class CachedCustomerAgedReceivablesSummaryByClerk : Component, ICachedReport {
        
        /// <summary>
        /// Reports that this component may be cached. Because the setter is empty, no caller can
        /// turn caching off for this report through the property.
        /// </summary>
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Always false. The setter drops the value.
        /// </summary>
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Returns the same shared default timeout as the other cached report components. A
        /// per-report timeout would need this getter changed, since assignment is ignored.
        /// </summary>
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DefaultCacheTimeOut;
            }
            set {
                // do nothing
            }
        }

        public virtual ReportDocument CreateReport()
        {
            return new CustomerAgedReceivablesSummaryByClerk();
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}

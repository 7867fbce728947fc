/*
 * Wraps the grouped aging summary layout, an embedded .rpt resource, in a typed report class and a
 * cache-enabled hosting component. The report class pins the resource names the base engine loads.
 * It resolves three group levels of header and footer sections, plus the report, page and detail
 * sections, by literal name on every read. The parameter keys are identical to those of the
 * overall and by-clerk aging summaries, so the same parameter-filling code applies. The cached
 * component reports fixed cache settings and ignores every assignment.
 */
namespace ReportLib.Reports {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    
    
    /// <summary>
    /// Summary description for CustomerAgedReceivablesSummaryGroup.
    /// </summary>
    public class CustomerAgedReceivablesSummaryGroup : CrystalDecisions.CrystalReports.Engine.ReportClass {
        /// <summary>
        /// Constant file name of the grouped layout. It is shared by every instance, and any
        /// assignment leaves it unchanged.
        /// </summary>
        public override string ResourceName {
            get {
                return "CustomerAgedReceivablesSummaryGroup.rpt";
            }
            // Empty setter. Values are discarded without error, so a caller cannot detect that its
            // assignment had no effect.
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// The base report class reads this flag. The override keeps it at true regardless of what
        /// is assigned.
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
        /// Must equal the embedded resource's manifest name. The prefix ReportLib differs from the
        /// class namespace ReportLib.Reports. Renaming the .rpt file calls for the same edit here
        /// and in ResourceName.
        /// </summary>
        public override string FullResourceName {
            get {
                return "ReportLib.CustomerAgedReceivablesSummaryGroup.rpt";
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Section properties are hidden from the property grid and from designer serialization.
        /// Each getter indexes the report definition's sections by a literal name that has to exist
        /// in the layout.
        /// </summary>
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        /// Headers are declared in the order 2, 3, 1 and footers in the order 1, 3, 2. Because
        /// every getter looks its section up independently by name, reordering these properties
        /// changes nothing in the report.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2 {
            get {
                return this.ReportDefinition.Sections["GroupHeaderSection2"];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3 {
            get {
                // GroupHeaderSection3 is the deepest group name exposed here. A fourth group level
                // in the layout would have no property unless one is added with its exact section
                // name.
                return this.ReportDefinition.Sections["GroupHeaderSection3"];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1 {
            get {
                return this.ReportDefinition.Sections["GroupHeaderSection1"];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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
        /// GroupFooterSection3 matches GroupHeaderSection3 by number. Removing that group level
        /// from the layout means removing both properties, so neither key names a section that is
        /// gone.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection3 {
            get {
                return this.ReportDefinition.Sections["GroupFooterSection3"];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2 {
            get {
                // The lookup is repeated on each read rather than stored. A caller that touches a
                // section many times can keep the returned object in a local.
                return this.ReportDefinition.Sections["GroupFooterSection2"];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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
        /// Parameter properties fetch the field from this instance's data definition by literal
        /// key. The object returned is the field itself, so values set on it stay with this report
        /// object.
        /// </summary>
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CustomerID {
            get {
                return this.DataDefinition.ParameterFields["Parameter_CustomerID"];
            }
        }
        
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CustomerStoreID {
            get {
                return this.DataDefinition.ParameterFields["Parameter_CustomerStoreID"];
            }
        }
        
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        /// The query and its display form have separate keys. Supplying one leaves the other as the
        /// report's definition has it.
        /// </summary>
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_QueryToDisplay {
            get {
                return this.DataDefinition.ParameterFields["Parameter_QueryToDisplay"];
            }
        }
        
        /// <summary>
        /// Lowercase startdate and enddate keys, the same as in the other aging summaries. The
        /// listing report capitalises them, so the spelling must be chosen per report.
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
        
        /// <summary>
        /// The time zone key is spelled the same in all four reports, so one string serves every
        /// one of them.
        /// </summary>
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TimeZone {
            get {
                return this.DataDefinition.ParameterFields["Parameter_TimeZone"];
            }
        }
        
        /// <summary>
        /// The key is the literal Parameter_by, the same as in the other two aging summaries.
        /// </summary>
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_by {
            get {
                return this.DataDefinition.ParameterFields["Parameter_by"];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_showDetails {
            get {
                return this.DataDefinition.ParameterFields["Parameter_showDetails"];
            }
        }
        
        /// <summary>
        /// Parameter_HideHeader is only looked up here. The property does not touch any section, so
        /// hiding a header depends entirely on how the layout uses the value.
        /// </summary>
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_HideHeader {
            get {
                return this.DataDefinition.ParameterFields["Parameter_HideHeader"];
            }
        }

        /// <summary>
        /// The interest rate lookup is the same as in the other aging summaries. The key must match
        /// the layout's parameter name exactly.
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
    /// Summary description for CachedCustomerAgedReceivablesSummaryGroup.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public partial class CachedCustomerAgedReceivablesSummaryGroup : Component, ICachedReport {
        
        /// <summary>
        /// Marks the report as cacheable for the hosting cache. The empty setter means that no
        /// caller can change this.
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
        /// Fixed at false. Assigning true through the setter is discarded.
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
        /// The default timeout constant is shared with the other cached report components, so
        /// editing it changes all four at once. This getter cannot be overridden per instance by
        /// assignment.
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
            return new CustomerAgedReceivablesSummaryGroup();
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}

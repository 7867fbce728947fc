/*
 * Binds an aging summary layout, held as an embedded .rpt resource, to a typed report class and
 * pairs it with a cache-enabled hosting component. The report class pins which resource the base
 * report engine loads. It then exposes every named section and parameter field as a property that
 * looks the object up by name on each read. The cached component answers the report cache's
 * questions with constants and ignores any value assigned to it. Section and parameter properties
 * go through ReportDefinition and DataDefinition, so each string key must match a name inside the
 * layout.
 */
namespace ReportLib.Reports {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    
    
    /// <summary>
    /// Summary description for CustomerAgedReceivablesSummary.
    /// </summary>
    public class CustomerAgedReceivablesSummary : CrystalDecisions.CrystalReports.Engine.ReportClass {
        /// <summary>
        /// Short file name of the layout. The getter uses no instance state, so every object of
        /// this class names the same file.
        /// </summary>
        public override string ResourceName {
            get {
                return "CustomerAgedReceivablesSummary.rpt";
            }
            // Assignments are discarded, so the layout cannot be redirected at run time. Pointing
            // the class at another layout means changing the returned string.
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Always reports true to the base report class. Like the other overrides here, it drops
        /// any value set through the setter.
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
        /// Manifest name that must equal the embedded resource's name exactly. Its prefix is
        /// ReportLib, not the class namespace ReportLib.Reports, so the name does not follow the
        /// class namespace. Renaming the .rpt file requires editing both this string and
        /// ResourceName.
        /// </summary>
        public override string FullResourceName {
            get {
                return "ReportLib.CustomerAgedReceivablesSummary.rpt";
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Section properties share one pattern. The two attributes hide them from the property
        /// grid and keep the designer from writing them into serialized code. The getter indexes
        /// the report definition's section collection by a literal name that must match a section
        /// in the layout.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1 {
            get {
                // Nothing is cached. Each read repeats the lookup, so the object returned always
                // comes from the definition the report currently holds.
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
        /// The order of these property declarations has no effect on the report; the layout alone
        /// decides the order of header, detail and footer sections.
        /// </summary>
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
        
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection1 {
            get {
                return this.ReportDefinition.Sections["ReportFooterSection1"];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection1 {
            get {
                return this.ReportDefinition.Sections["PageFooterSection1"];
            }
        }
        
        /// <summary>
        /// Parameter properties return the field object from this instance's data definition, keyed
        /// by the literal parameter name. Renaming a parameter in the layout without editing the
        /// key leaves the lookup pointing at a name that no longer exists.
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
        
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_StoreId {
            get {
                return this.DataDefinition.ParameterFields["Parameter_StoreId"];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_Query {
            get {
                return this.DataDefinition.ParameterFields["Parameter_Query"];
            }
        }
        
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_QueryToDisplay {
            get {
                return this.DataDefinition.ParameterFields["Parameter_QueryToDisplay"];
            }
        }
        
        /// <summary>
        /// Date-range keys are lowercase here, Parameter_startdate and Parameter_enddate, while the
        /// listing report uses Parameter_StartDate and Parameter_EndDate. Code that fills
        /// parameters for several reports must use each report's own spelling.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_startdate {
            get {
                return this.DataDefinition.ParameterFields["Parameter_startdate"];
            }
        }
        
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_enddate {
            get {
                return this.DataDefinition.ParameterFields["Parameter_enddate"];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_TimeZone {
            get {
                return this.DataDefinition.ParameterFields["Parameter_TimeZone"];
            }
        }
        
        /// <summary>
        /// The key is the literal string Parameter_by. The property name repeats it, so callers
        /// reach the field without typing the string.
        /// </summary>
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        /// Same lookup as the other parameters. The key string and the parameter name in the layout
        /// must stay identical for the field to be found.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_InterestRate
        {
            get
            {
                return this.DataDefinition.ParameterFields["Parameter_InterestRate"];
            }
        }
    }
    
    /// <summary>
    /// Summary description for CachedCustomerAgedReceivablesSummary.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public partial class CachedCustomerAgedReceivablesSummary : Component, ICachedReport {
        
        /// <summary>
        /// Tells the report cache that this report may be cached. The setter drops any change, so
        /// caching cannot be switched off for one component.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Returns false for every instance. Assigning true has no effect, because the setter
        /// discards the value.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// The timeout comes from a shared constant that all four cached report components in this
        /// library return. Changing that constant changes the timeout for every one of them.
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
            return new CustomerAgedReceivablesSummary();
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}

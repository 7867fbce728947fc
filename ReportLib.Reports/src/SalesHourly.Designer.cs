namespace ReportLib.Reports {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.Shared;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.CrystalReports.Engine;
    
    
    /// <summary>
    /// Summary description for SalesHourly.
    /// </summary>
    public class SalesHourly : ReportClass {
        public SalesHourly() {
        }
        
        public override string ResourceName {
            get {
                return "SalesHourly.rpt";
            }
            set {
                // do nothing
            }
        }
        
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // do nothing
            }
        }
        
        public override string FullResourceName {
            get {
                return "ReportLib.Reports.SalesHourly.rpt";
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Gets the ReportHeaderSection1 section.
        /// </summary>
        /// <value>The ReportHeaderSection1 section.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection1 {
            get {
                return this.ReportDefinition.Sections["ReportHeaderSection1"];
            }
        }
        
        /// <summary>
        /// Gets the PageHeaderSection1 section.
        /// </summary>
        /// <value>The PageHeaderSection1 section.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection1 {
            get {
                return this.ReportDefinition.Sections["PageHeaderSection1"];
            }
        }
        
        /// <summary>
        /// Gets the PageHeaderSection2 section.
        /// </summary>
        /// <value>The PageHeaderSection2 section.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection2 {
            get {
                return this.ReportDefinition.Sections["PageHeaderSection2"];
            }
        }
        
        /// <summary>
        /// Gets the DetailSection1 section.
        /// </summary>
        /// <value>The DetailSection1 section.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection1 {
            get {
                return this.ReportDefinition.Sections["DetailSection1"];
            }
        }
        
        /// <summary>
        /// Gets the DetailSection4 section.
        /// </summary>
        /// <value>The DetailSection4 section.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection4 {
            get {
                return this.ReportDefinition.Sections["DetailSection4"];
            }
        }
        
        /// <summary>
        /// Gets the DetailSection5 section.
        /// </summary>
        /// <value>The DetailSection5 section.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection5 {
            get {
                return this.ReportDefinition.Sections["DetailSection5"];
            }
        }
        
        /// <summary>
        /// Gets the ReportFooterSection1 section.
        /// </summary>
        /// <value>The ReportFooterSection1 section.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection1 {
            get {
                return this.ReportDefinition.Sections["ReportFooterSection1"];
            }
        }
        
        /// <summary>
        /// Gets the ReportFooterSection3 section.
        /// </summary>
        /// <value>The ReportFooterSection3 section.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection3 {
            get {
                return this.ReportDefinition.Sections["ReportFooterSection3"];
            }
        }
        
        /// <summary>
        /// Gets the PageFooterSection1 section.
        /// </summary>
        /// <value>The PageFooterSection1 section.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageFooterSection1 {
            get {
                return this.ReportDefinition.Sections["PageFooterSection1"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_storeID {
            get {
                return this.DataDefinition.ParameterFields["@storeID"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_StartDate {
            get {
                return this.DataDefinition.ParameterFields["@StartDate"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_EndDate {
            get {
                return this.DataDefinition.ParameterFields["@EndDate"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_by {
            get {
                return this.DataDefinition.ParameterFields["@by"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Query {
            get {
                return this.DataDefinition.ParameterFields["Query"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_QueryToDisplay {
            get {
                return this.DataDefinition.ParameterFields["QueryToDisplay"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TimeZone {
            get {
                return this.DataDefinition.ParameterFields["@TimeZone"];
            }
        }
    }
    
    /// <summary>
    /// Represents the strongly typed cached report source.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
    public class CachedSalesHourly : Component, ICachedReport {
        
        /// <summary>
        /// Gets a value indicating whether the report source is cacheable.
        /// </summary>
        /// <returns>true if this instance is cacheable; otherwise, false.</returns>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return false;
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Gets a value indicating whether this instance is shared DB logon info.
        /// </summary>
        /// <value>
        /// <see langword="true"/> if this instance is shared DB logon info; otherwise, <see langword="false"/>.
        /// </value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
                // do nothing
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
                // do nothing
            }
        }

        public virtual ReportDocument CreateReport()
        {
            return new SalesHourly();
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}

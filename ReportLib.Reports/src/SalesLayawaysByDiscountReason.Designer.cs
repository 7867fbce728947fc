namespace ReportLib.Reports {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.Shared;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.CrystalReports.Engine;
    
    
    /// <summary>
    /// Summary description for SalesLayawaysByDiscountReason.
    /// </summary>
    public class SalesLayawaysBy : ReportClass {
        public SalesLayawaysBy() {
        }
        
        public override string ResourceName {
            get {
                return "SalesLayawaysByDiscountReason.rpt";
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
                return "ReportLib.Reports.SalesLayawaysByDiscountReason.rpt";
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Gets the TSection5 section.
        /// </summary>
        /// <value>The TSection5 section.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection5 {
            get {
                return this.ReportDefinition.Sections["Section5"];
            }
        }
        
        /// <summary>
        /// Gets the TSection1 section.
        /// </summary>
        /// <value>The TSection1 section.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection1 {
            get {
                return this.ReportDefinition.Sections["Section1"];
            }
        }
        
        /// <summary>
        /// Gets the TSection2 section.
        /// </summary>
        /// <value>The TSection2 section.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection2 {
            get {
                return this.ReportDefinition.Sections["Section2"];
            }
        }
        
        /// <summary>
        /// Gets the GroupHeaderSection1 section.
        /// </summary>
        /// <value>The GroupHeaderSection1 section.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1 {
            get {
                return this.ReportDefinition.Sections["GroupHeaderSection1"];
            }
        }
        
        /// <summary>
        /// Gets the GroupHeaderSection2 section.
        /// </summary>
        /// <value>The GroupHeaderSection2 section.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection2 {
            get {
                return this.ReportDefinition.Sections["GroupHeaderSection2"];
            }
        }
        
        /// <summary>
        /// Gets the TSection4 section.
        /// </summary>
        /// <value>The TSection4 section.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection4 {
            get {
                return this.ReportDefinition.Sections["Section4"];
            }
        }
        
        /// <summary>
        /// Gets the GroupFooterSection2 section.
        /// </summary>
        /// <value>The GroupFooterSection2 section.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection2 {
            get {
                return this.ReportDefinition.Sections["GroupFooterSection2"];
            }
        }
        
        /// <summary>
        /// Gets the GroupFooterSection1 section.
        /// </summary>
        /// <value>The GroupFooterSection1 section.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1 {
            get {
                return this.ReportDefinition.Sections["GroupFooterSection1"];
            }
        }
        
        /// <summary>
        /// Gets the TSection6 section.
        /// </summary>
        /// <value>The TSection6 section.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection6 {
            get {
                return this.ReportDefinition.Sections["Section6"];
            }
        }
        
        /// <summary>
        /// Gets the TSection3 section.
        /// </summary>
        /// <value>The TSection3 section.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection3 {
            get {
                return this.ReportDefinition.Sections["Section3"];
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
                return this.DataDefinition.ParameterFields["@By"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_secondby {
            get {
                return this.DataDefinition.ParameterFields["@secondby"];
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
    public class CachedSalesLayawaysBy : Component, ICachedReport {
        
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
            return new SalesLayawaysBy();
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}

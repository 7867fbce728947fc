/*
 * Exposes the embedded ReceivingBy.rpt Crystal report as a typed ReportClass. The overrides fix
 * which embedded resource the engine loads. The remaining properties fetch group and other
 * sections and parameter fields from that report by stored name on every read, holding nothing
 * themselves. A caller fills the store, date range, query, time zone, by and ShowDetail parameters
 * through these properties and can adjust sections before running the report.
 */
namespace ReportLib.Reports {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Resources;
    
    
    public class ReceivingBy : ReportClass {
        
        /// <summary>
        /// FullResourceName adds the "ReportLib." prefix to this, giving
        /// "ReportLib.ReceivingBy.rpt".
        /// </summary>
        public override string ResourceName {
            get {
                return "ReceivingBy.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Constant false; the empty setter means it cannot be changed per instance.
        /// </summary>
        public override bool NewGenerator {
            get {
                return false;
            }
            set {
            }
        }
        
        /// <summary>
        /// Must match the manifest resource name of the embedded .rpt exactly. Moving or renaming
        /// the report file requires updating this string.
        /// </summary>
        public override string FullResourceName {
            get {
                return "ReportLib.ReceivingBy.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// The two attributes keep the property out of the property grid and out of
        /// designer-generated code; the same pair appears on every section and parameter property
        /// below.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section TSection5 {
            get {
                return this.ReportDefinition.Sections["Section5"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection1 {
            get {
                return this.ReportDefinition.Sections["Section1"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection2 {
            get {
                return this.ReportDefinition.Sections["Section2"];
            }
        }
        
        /// <summary>
        /// Group header and footer sections are fetched by the names the report stores for them, so
        /// GroupHeaderSection1 and GroupFooterSection1 must exist under exactly these keys.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1 {
            get {
                return this.ReportDefinition.Sections["GroupHeaderSection1"];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section TSection4 {
            get {
                return this.ReportDefinition.Sections["Section4"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1 {
            get {
                return this.ReportDefinition.Sections["GroupFooterSection1"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection6 {
            get {
                return this.ReportDefinition.Sections["Section6"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection3 {
            get {
                return this.ReportDefinition.Sections["Section3"];
            }
        }
        
        /// <summary>
        /// Every parameter property is a string lookup in DataDefinition.ParameterFields, and its
        /// key must match a parameter defined in the .rpt file.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_storeID {
            get {
                return this.DataDefinition.ParameterFields["storeID"];
            }
        }
        
        /// <summary>
        /// StartDate and EndDate are separate parameters, and this class does not check that the
        /// start precedes the end.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_StartDate {
            get {
                return this.DataDefinition.ParameterFields["StartDate"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_EndDate {
            get {
                return this.DataDefinition.ParameterFields["EndDate"];
            }
        }
        
        /// <summary>
        /// Query and QueryToDisplay are distinct parameters and each needs its own value.
        /// </summary>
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
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_TimeZone {
            get {
                return this.DataDefinition.ParameterFields["TimeZone"];
            }
        }
        
        /// <summary>
        /// "by" is used as the key exactly as written.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_by {
            get {
                return this.DataDefinition.ParameterFields["by"];
            }
        }
        
        /// <summary>
        /// This class only returns the ShowDetail field and does not change which sections print.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_ShowDetail {
            get {
                return this.DataDefinition.ParameterFields["ShowDetail"];
            }
        }
    }
}

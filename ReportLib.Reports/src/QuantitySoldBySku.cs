/*
 * Exposes the embedded QuantitySoldBySku.rpt Crystal report as a typed ReportClass. The overrides
 * fix which embedded resource the engine loads. The remaining properties return sections and
 * parameter fields of that report by their stored names on every read and hold nothing between
 * calls. A caller supplies the store, date range, query, time zone, by and secondby values through
 * the parameter properties and can adjust sections before the report runs.
 */
namespace ReportLib.Reports {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Resources;
    
    
    public class QuantitySoldBySku : ReportClass {
        
        /// <summary>
        /// With the "ReportLib." prefix this becomes FullResourceName,
        /// "ReportLib.QuantitySoldBySku.rpt".
        /// </summary>
        public override string ResourceName {
            get {
                return "QuantitySoldBySku.rpt";
            }
            // The empty setter ignores assignments, so each instance keeps this same name.
            set {
            }
        }
        
        /// <summary>
        /// Constant false; the setter drops any value, so it cannot be changed per instance.
        /// </summary>
        public override bool NewGenerator {
            get {
                return false;
            }
            set {
            }
        }
        
        /// <summary>
        /// Has to match the manifest resource name of the embedded .rpt exactly. Renaming or moving
        /// the report file in the project means changing this string too.
        /// </summary>
        public override string FullResourceName {
            get {
                return "ReportLib.QuantitySoldBySku.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// These two attributes keep the property out of the designer's property grid and out of
        /// its generated code. They are repeated on every section and parameter property in this
        /// class.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1 {
            get {
                return this.ReportDefinition.Sections["GroupHeaderSection1"];
            }
        }
        
        /// <summary>
        /// Section keys are looked up exactly as written, so GroupHeaderSection3 must exist under
        /// that name in the report definition.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection3 {
            get {
                return this.ReportDefinition.Sections["GroupHeaderSection3"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        /// This report spells the key "storeID", and keys go to the parameter collection exactly as
        /// written here.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_storeID {
            get {
                return this.DataDefinition.ParameterFields["storeID"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_StartDate {
            get {
                return this.DataDefinition.ParameterFields["StartDate"];
            }
        }
        
        /// <summary>
        /// StartDate and EndDate are independent parameters, and this class does not check that the
        /// start comes before the end.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_EndDate {
            get {
                return this.DataDefinition.ParameterFields["EndDate"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_by {
            get {
                return this.DataDefinition.ParameterFields["by"];
            }
        }
        
        /// <summary>
        /// Query and QueryToDisplay are two distinct parameters, each filled on its own; setting
        /// one here leaves the other unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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
        
        /// <summary>
        /// The time zone is just another named parameter, and no conversion of the date parameters
        /// happens in this class.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_TimeZone {
            get {
                return this.DataDefinition.ParameterFields["TimeZone"];
            }
        }
        
        /// <summary>
        /// "by" and "secondby" are separate parameters read through different keys.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_secondby {
            get {
                return this.DataDefinition.ParameterFields["secondby"];
            }
        }
    }
}

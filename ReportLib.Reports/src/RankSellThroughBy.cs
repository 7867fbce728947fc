/*
 * Exposes the embedded RankSellThroughBy.rpt Crystal report as a typed ReportClass. The overrides
 * name the embedded resource the engine loads. Each remaining property fetches a section or
 * parameter field from that report by its stored name when read, keeping no state here. Callers
 * fill the ranking, store, date, by, orderby, query and time zone parameters through these
 * properties before running the report.
 */
namespace ReportLib.Reports {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Resources;
    
    
    public class RankSellThroughBy : ReportClass {
        
        /// <summary>
        /// FullResourceName is this string prefixed with "ReportLib.", giving
        /// "ReportLib.RankSellThroughBy.rpt".
        /// </summary>
        public override string ResourceName {
            get {
                return "RankSellThroughBy.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Constant false, and the empty setter discards assignments.
        /// </summary>
        public override bool NewGenerator {
            get {
                return false;
            }
            set {
            }
        }
        
        /// <summary>
        /// Must match the manifest name of the .rpt embedded in the assembly. A moved or renamed
        /// report file changes that name and requires updating this string.
        /// </summary>
        public override string FullResourceName {
            get {
                return "ReportLib.RankSellThroughBy.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Hidden from the property grid and from designer-generated code; the same two attributes
        /// sit on every section and parameter property below.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection5 {
            get {
                // Each read fetches the section from ReportDefinition again, and the key must
                // match the section name stored in the report.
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
        public Section TSection4 {
            get {
                return this.ReportDefinition.Sections["Section4"];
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
        /// Parameter properties share one pattern: a string lookup in
        /// DataDefinition.ParameterFields whose key must match a parameter defined in the .rpt
        /// file.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_RankSellThrough {
            get {
                return this.DataDefinition.ParameterFields["RankSellThrough"];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_EndDate {
            get {
                return this.DataDefinition.ParameterFields["EndDate"];
            }
        }
        
        /// <summary>
        /// by and orderby are separate parameters with separate keys, and this class passes neither
        /// value on to the other.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_by {
            get {
                return this.DataDefinition.ParameterFields["by"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_orderby {
            get {
                return this.DataDefinition.ParameterFields["orderby"];
            }
        }
        
        /// <summary>
        /// Query and QueryToDisplay are distinct parameters; each must be given its own value.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Query {
            get {
                return this.DataDefinition.ParameterFields["Query"];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_QueryToDisplay {
            get {
                return this.DataDefinition.ParameterFields["QueryToDisplay"];
            }
        }
        
        /// <summary>
        /// TimeZone is looked up like every other parameter, and this class applies no time zone
        /// handling to the date parameters.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TimeZone {
            get {
                return this.DataDefinition.ParameterFields["TimeZone"];
            }
        }
    }
}

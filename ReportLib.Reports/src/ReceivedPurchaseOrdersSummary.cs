/*
 * Exposes the embedded ReceivedPurchaseOrdersSummary.rpt Crystal report as a typed ReportClass.
 * The overrides name the embedded resource to load. Every other property reads a section or
 * parameter field of that report by its stored name on each access, with no state kept in the
 * class. Callers set the Switch, date range, store, query and time zone parameters through these
 * properties before the report is run.
 */
namespace ReportLib.Reports {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Resources;
    
    
    public class ReceivedPurchaseOrdersSummary : ReportClass {
        
        /// <summary>
        /// Prefixed with "ReportLib." this yields FullResourceName,
        /// "ReportLib.ReceivedPurchaseOrdersSummary.rpt".
        /// </summary>
        public override string ResourceName {
            get {
                return "ReceivedPurchaseOrdersSummary.rpt";
            }
            // The setter ignores the value, so the resource name is fixed.
            set {
            }
        }
        
        public override bool NewGenerator {
            get {
                return false;
            }
            set {
            }
        }
        
        /// <summary>
        /// Has to equal the manifest name of the embedded .rpt. Renaming or moving the report file
        /// in the project means this string must change with it.
        /// </summary>
        public override string FullResourceName {
            get {
                return "ReportLib.ReceivedPurchaseOrdersSummary.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Both attributes hide the property from the property grid and from designer
        /// serialization; every section and parameter property here carries them.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection5 {
            get {
                // The key must match the section name stored in the report file; the property name
                // is only a C# label.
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
        /// The key "Switch" is used exactly as written. Like the other parameters, it is found by
        /// name in DataDefinition.ParameterFields and must exist in the report.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Switch {
            get {
                return this.DataDefinition.ParameterFields["Switch"];
            }
        }
        
        /// <summary>
        /// StartDate and EndDate are independent parameters, and nothing in this class checks their
        /// order.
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
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_storeID {
            get {
                return this.DataDefinition.ParameterFields["storeID"];
            }
        }
        
        /// <summary>
        /// Query and QueryToDisplay are separate parameters, each set on its own.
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
        
        /// <summary>
        /// Another plain named lookup; this class does not adjust the dates for the time zone.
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

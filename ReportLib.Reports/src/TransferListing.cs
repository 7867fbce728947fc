/*
 * Binds the TransferListing.rpt layout to a strongly typed ReportClass, so callers reach its
 * sections and parameter fields through properties instead of string lookups. The base class loads
 * the layout by the name ResourceName returns. All three overridden setters are empty, so that
 * binding can't be changed at run time. Each section or parameter property does a fresh name
 * lookup on ReportDefinition or DataDefinition every time it is read and keeps no state of its
 * own. The parameter properties hand back definitions only; any values placed on them come from
 * callers.
 */
namespace ReportLib.Reports {
    using System;
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    
    
    /// <summary>
    /// Summary description for TransferListing.
    /// </summary>
    public class TransferListing : ReportClass {
        
        /// <summary>
        /// Resource name the base class uses to find the layout. Assignments are discarded, so this
        /// string must be edited by hand if the .rpt file is renamed.
        /// </summary>
        public override string ResourceName {
            get {
                return "TransferListing.rpt";
            }
            set {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Always reports true. The setter below ignores assignments, so no caller can turn this
        /// off.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // Do nothing as this is a strongly-typed report
            }
        }
        
        /// <summary>
        /// Returns a fixed absolute file path that ends in the layout's file name. Nothing in this
        /// class reads it, and setting it has no effect.
        /// </summary>
        public override string FullResourceName {
            get {
                return "C:\\Users\\evvafen\\My Documents\\Visual Studio 2015\\Projects\\ReportLib\\ReportLib\\Reports" +
                    "\\TransferListing.rpt";
            }
            set {
                // Do nothing as this is a strongly-typed report
            }
        }
        
        /// <summary>
        /// These two attributes hide the accessor from the property grid and keep the designer from
        /// serializing it. The accessor returns a live object of the loaded report, not a value to
        /// set at design time.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection5 { // GroupHeader2
            get {
                // The lookup is by section name inside the layout. The string must match that
                // name, not the area type in the trailing comment.
                return this.ReportDefinition.Sections["Section5"];
            }
        }
        
        /// <summary>
        /// TSection numbering does not follow page order. TSection1 and TSection2 are the report
        /// and page headers, TSection6 and TSection5 are the outer and inner group headers, and
        /// TSection3 and TSection4 are their footers.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection1 { // ReportHeader
            get {
                return this.ReportDefinition.Sections["Section1"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection2 { // PageHeader
            get {
                return this.ReportDefinition.Sections["Section2"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection4 { // GroupFooter2
            get {
                return this.ReportDefinition.Sections["Section4"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection6 { // GroupHeader1
            // Outer group header. It has a higher number than the inner header TSection5, so don't
            // infer nesting from the suffix.
            get {
                return this.ReportDefinition.Sections["Section6"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection3 { // GroupFooter1
            get {
                return this.ReportDefinition.Sections["Section3"];
            }
        }
        
        /// <summary>
        /// Each parameter accessor fetches the definition from DataDefinition.ParameterFields by
        /// its exact name. The explicit cast throws InvalidCastException if a non-null entry isn't
        /// an IParameterField.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TransferGUID {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields["TransferGUID"]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_storeID {
            // Spelled storeID with a lowercase s. Callers that set this parameter by string must
            // use the same spelling.
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields["storeID"]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_IncomingOnly {
            // IncomingOnly and OutgoingOnly are independent parameters. Nothing here stops a
            // caller from setting both or neither.
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields["IncomingOnly"]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_StartDate {
            // StartDate and EndDate are separate definitions. This class does no ordering check
            // between them.
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields["StartDate"]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_EndDate {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields["EndDate"]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TimeZone {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields["TimeZone"]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_OutgoingOnly {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields["OutgoingOnly"]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_transferHeader {
            // transferHeader and ShowCost appear in this listing's parameter set but not in the
            // request and slip layouts.
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields["transferHeader"]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ShowCost {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields["ShowCost"]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Query {
            // Query and QueryToDisplay are two distinct parameters. This class reads or changes
            // neither value.
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields["Query"]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_QueryToDisplay {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields["QueryToDisplay"]));
            }
        }
    }
}

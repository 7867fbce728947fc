/*
 * Binds the TransferRequest.rpt request form to a ReportClass, with typed accessors for its eight
 * sections and its parameters. The layout is found by ResourceName, and assignments to that and
 * the other overridden properties are dropped. Section properties map to names Section1 through
 * Section8. The property names don't follow that numbering, so the string inside each getter is
 * what counts. The parameter set matches the transfer listing's filters and adds sortBy, but drops
 * transferHeader and ShowCost.
 */
namespace ReportLib.Reports {
    using System;
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    
    
    /// <summary>
    /// Summary description for TransferRequest.
    /// </summary>
    public class TransferRequest : ReportClass {
        
        /// <summary>
        /// Resource name the base class loads. The empty setter means renaming the .rpt file needs
        /// a change here too.
        /// </summary>
        public override string ResourceName {
            get {
                return "TransferRequest.rpt";
            }
            set {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Always true, because assignments are ignored.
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
        /// Returns a fixed absolute file path for the layout. Nothing in this class reads it, and
        /// assignments are ignored.
        /// </summary>
        public override string FullResourceName {
            get {
                return "C:\\Users\\evvafen\\My Documents\\Visual Studio 2015\\Projects\\ReportLib\\ReportLib\\Reports" +
                    "\\TransferRequest.rpt";
            }
            set {
                // Do nothing as this is a strongly-typed report
            }
        }
        
        /// <summary>
        /// Hidden from the property grid and from designer serialization, because each accessor
        /// returns a live object of the loaded report.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection1 { // ReportHeader
            get {
                // Section names are looked up on every read and must match the layout exactly.
                // Here the property suffix is 1 and the section is Section1, but the two diverge
                // further down.
                return this.ReportDefinition.Sections["Section1"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection1 { // PageHeader
            get {
                return this.ReportDefinition.Sections["Section2"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1 { // GroupHeader1
            get {
                // Only group header in this layout. Its property says Section1, but the getter
                // reads Section3.
                return this.ReportDefinition.Sections["Section3"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection1 { // Detail
            get {
                // This form has two detail areas. This one reads Section4.
                return this.ReportDefinition.Sections["Section4"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection3 { // Detail
            get {
                // Second detail area. The property suffix is 3, but the getter reads Section5, so
                // go by the string when matching it to the layout.
                return this.ReportDefinition.Sections["Section5"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1 { // GroupFooter1
            get {
                // Closes the group opened by GroupHeaderSection1, by reading Section6.
                return this.ReportDefinition.Sections["Section6"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection1 { // ReportFooter
            get {
                // Report footer is Section7 and page footer is Section8. The accessor order here
                // follows the section numbers, not the printed page.
                return this.ReportDefinition.Sections["Section7"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageFooterSection1 { // PageFooter
            get {
                return this.ReportDefinition.Sections["Section8"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TransferGUID {
            get {
                // Parameter definitions are fetched by exact name from
                // DataDefinition.ParameterFields. A non-null entry that isn't an IParameterField
                // makes the cast throw InvalidCastException.
                return ((IParameterField)(this.DataDefinition.ParameterFields["TransferGUID"]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_storeID {
            get {
                // Lowercase storeID, as in the listing. String-based callers must match this
                // spelling.
                return ((IParameterField)(this.DataDefinition.ParameterFields["storeID"]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_IncomingOnly {
            get {
                // IncomingOnly and OutgoingOnly are independent here. No rule between them is
                // enforced in this class.
                return ((IParameterField)(this.DataDefinition.ParameterFields["IncomingOnly"]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_StartDate {
            get {
                // StartDate and EndDate carry no ordering check in this class.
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
        public IParameterField Parameter_Query {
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
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_sortBy {
            get {
                // sortBy is the parameter this layout adds over the listing. The accessor returns
                // its definition, and the order it selects is applied by the report, not here.
                return ((IParameterField)(this.DataDefinition.ParameterFields["sortBy"]));
            }
        }
    }
}

/*
 * Binds TransferRequestSplit.rpt to a ReportClass for printing split requests. It exposes sections
 * and a parameter set that differ from the other request layouts. This layout takes lists of
 * request GUIDs and IDs, a display order and a store, instead of one transfer GUID with date and
 * direction filters. Section accessors read names Section1 through Section9 with gaps. As in the
 * other layouts, each read is a fresh lookup, and the overridden setters ignore assignments.
 */
namespace ReportLib.Reports {
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    
    
    /// <summary>
    /// Summary description for TransferRequestSplit.
    /// </summary>
    public class TransferRequestSplit : ReportClass {
        
        /// <summary>
        /// Resource name the base class loads. It can't be reassigned, so rename it together with
        /// the .rpt file.
        /// </summary>
        public override string ResourceName {
            get {
                return "TransferRequestSplit.rpt";
            }
            set {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Always true, because the setter ignores its input.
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
        /// Returns a fixed absolute file path for the layout. It isn't read in this class, and
        /// setting it does nothing.
        /// </summary>
        public override string FullResourceName {
            get {
                return "C:\\Users\\evvafen\\My Documents\\Visual Studio 2015\\Projects\\ReportLib\\ReportLib\\Reports" +
                    "\\TransferRequestSplit.rpt";
            }
            set {
                // Do nothing as this is a strongly-typed report
            }
        }
        
        /// <summary>
        /// Hidden from the property grid and from designer serialization, because it returns a live
        /// section of the loaded report.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection1 { // ReportHeader
            get {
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
        public Section GroupHeaderSection2 { // GroupHeader2
            get {
                // The only group in this layout is labelled GroupHeader2 and reads Section3. No
                // GroupHeader1 accessor is defined here.
                return this.ReportDefinition.Sections["Section3"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection1 { // Detail
            get {
                return this.ReportDefinition.Sections["Section4"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection2 { // GroupFooter2
            get {
                // Footer for that group, reading Section5.
                return this.ReportDefinition.Sections["Section5"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection3 { // ReportFooter
            get {
                // The property suffix is 3, but the getter reads Section8. The page footer after
                // it reads Section9, so the numbers here don't line up with the other request
                // layouts.
                return this.ReportDefinition.Sections["Section8"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageFooterSection1 { // PageFooter
            get {
                return this.ReportDefinition.Sections["Section9"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ReportDisplayOrder {
            get {
                // Parameter definitions come from DataDefinition.ParameterFields by exact name. A
                // non-null entry of another type makes the cast throw InvalidCastException.
                return ((IParameterField)(this.DataDefinition.ParameterFields["ReportDisplayOrder"]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_requestGUIDs {
            get {
                // requestGUIDs and requestIDs are separate parameters. This class neither parses
                // nor cross-checks them.
                return ((IParameterField)(this.DataDefinition.ParameterFields["requestGUIDs"]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_requestIDs {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields["requestIDs"]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_StoreID {
            get {
                // Spelled StoreID with a capital S, unlike storeID in the other layouts. Code that
                // sets parameters by name must use the spelling of each report.
                return ((IParameterField)(this.DataDefinition.ParameterFields["StoreID"]));
            }
        }
    }
}

/*
 * Binds TransferSlipPrintable.rpt, the printable slip with count sheet, to a ReportClass. It uses
 * the same section layout as the 4x6 request form: report and page headers and footers and two
 * detail areas. Its parameter set is the request form's plus preprint and countsheet. Every
 * property reads live from the loaded report's definitions by name. The overridden setters discard
 * input, so the resource binding is fixed.
 */
namespace ReportLib.Reports {
    using System;
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    
    
    /// <summary>
    /// Summary description for TransferSlipPrintable.
    /// </summary>
    public class TransferSlipPrintable : ReportClass {
        
        /// <summary>
        /// Resource name the base class loads. The setter ignores writes, so a renamed .rpt file
        /// needs this string changed.
        /// </summary>
        public override string ResourceName {
            get {
                return "TransferSlipPrintable.rpt";
            }
            set {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Always true, because writes are ignored.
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
        /// assignments have no effect.
        /// </summary>
        public override string FullResourceName {
            get {
                return "C:\\Users\\evvafen\\My Documents\\Visual Studio 2015\\Projects\\ReportLib\\ReportLib\\Reports" +
                    "\\TransferSlipPrintable.rpt";
            }
            set {
                // Do nothing as this is a strongly-typed report
            }
        }
        
        /// <summary>
        /// Hidden from the property grid and from designer serialization, since the result is a
        /// live section of the loaded report.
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
                // Page header reads Section2. The next accessor reads Section4, because no
                // Section3 accessor is declared here.
                return this.ReportDefinition.Sections["Section2"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection1 { // Detail
            get {
                // First detail area, reading Section4.
                return this.ReportDefinition.Sections["Section4"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection3 { // Detail
            get {
                // Second detail area. The suffix 3 differs from the Section5 it reads, so match by
                // the string.
                return this.ReportDefinition.Sections["Section5"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection1 { // ReportFooter
            get {
                // Report footer reads Section7 and page footer reads Section8, the same numbering
                // as the 4x6 layout.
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
                // Each parameter accessor returns the definition found by exact name. The explicit
                // cast throws InvalidCastException if a non-null entry is of another type.
                return ((IParameterField)(this.DataDefinition.ParameterFields["TransferGUID"]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_storeID {
            get {
                // Lowercase storeID. Callers setting it by name must match this spelling.
                return ((IParameterField)(this.DataDefinition.ParameterFields["storeID"]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_IncomingOnly {
            get {
                // IncomingOnly and OutgoingOnly are independent here, with no rule tying them
                // together.
                return ((IParameterField)(this.DataDefinition.ParameterFields["IncomingOnly"]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_StartDate {
            get {
                // No ordering check between StartDate and EndDate happens in this class.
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
        public IParameterField Parameter_preprint {
            get {
                // preprint is one of two parameters specific to the slip. The accessor returns
                // only its definition, and what the flag changes on the page is decided by the
                // report.
                return ((IParameterField)(this.DataDefinition.ParameterFields["preprint"]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_sortBy {
            get {
                // sortBy matches the parameter on the request layouts, so the same sort value can
                // be passed to each.
                return ((IParameterField)(this.DataDefinition.ParameterFields["sortBy"]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_countsheet {
            get {
                // countsheet is the other slip-only parameter. As with preprint, this class
                // exposes its definition and applies no default.
                return ((IParameterField)(this.DataDefinition.ParameterFields["countsheet"]));
            }
        }
    }
}

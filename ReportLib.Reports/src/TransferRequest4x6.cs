/*
 * Binds TransferRequest4x6.rpt, the label-sized request form, to a ReportClass. Its accessors
 * cover report and page headers and footers plus two detail areas. The section names jump from
 * Section2 to Section4 and from Section5 to Section7, with no group header or footer accessor. The
 * parameters are the same as the full request form's, including sortBy, so callers can set both
 * layouts the same way. All overridden setters discard their input.
 */
namespace ReportLib.Reports {
    using System;
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    
    
    /// <summary>
    /// Summary description for TransferRequest4x6.
    /// </summary>
    public class TransferRequest4x6 : ReportClass {
        
        /// <summary>
        /// Resource name the base class loads. Keep it in step with the .rpt file name, since
        /// assignments are dropped.
        /// </summary>
        public override string ResourceName {
            get {
                return "TransferRequest4x6.rpt";
            }
            set {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Fixed at true, because the setter ignores its input.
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
        /// Returns a fixed absolute file path for the layout. Nothing in this class uses it, and
        /// writes have no effect.
        /// </summary>
        public override string FullResourceName {
            get {
                return "C:\\Users\\evvafen\\My Documents\\Visual Studio 2015\\Projects\\ReportLib\\ReportLib\\Reports" +
                    "\\TransferRequest4x6.rpt";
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
                // Page header reads Section2. The next accessor jumps to Section4, because no
                // Section3 accessor exists in this class.
                return this.ReportDefinition.Sections["Section2"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection1 { // Detail
            get {
                // First of two detail areas. It reads Section4, as in the full request form.
                return this.ReportDefinition.Sections["Section4"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection3 { // Detail
            get {
                // Second detail area. The suffix 3 doesn't match the Section5 it reads.
                return this.ReportDefinition.Sections["Section5"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection1 { // ReportFooter
            get {
                // Report footer reads Section7 and page footer reads Section8. Both numbers are
                // the same as in the full request form.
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
                // Each parameter accessor fetches the definition by exact name. The explicit cast
                // throws InvalidCastException if a non-null entry is of another type.
                return ((IParameterField)(this.DataDefinition.ParameterFields["TransferGUID"]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_storeID {
            get {
                // Lowercase storeID. It must match when a caller sets the value by name.
                return ((IParameterField)(this.DataDefinition.ParameterFields["storeID"]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_IncomingOnly {
            get {
                // IncomingOnly and OutgoingOnly are separate flags, and this class links them in
                // no way.
                return ((IParameterField)(this.DataDefinition.ParameterFields["IncomingOnly"]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_StartDate {
            get {
                // StartDate and EndDate are exposed independently, with no range check.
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
                // sortBy is exposed here as in the full request form, so one caller routine can
                // set it on either layout.
                return ((IParameterField)(this.DataDefinition.ParameterFields["sortBy"]));
            }
        }
    }
}

/*
 * Wraps the ARStatementWithRunningTotals report layout that is embedded in the assembly as a
 * strongly typed Crystal Reports class. The resource-name overrides tell the ReportClass base
 * which embedded .rpt to load. Each section property then returns ReportDefinition.Sections at a
 * fixed position. Each Parameter_ property returns DataDefinition.ParameterFields at a fixed
 * position, cast to IParameterField. Callers set customer, store, query text, date range, time
 * zone, detail and header flags and interest rate through these before the report runs. Every
 * position is tied to the .rpt layout, so the file and this class must change together.
 */
namespace ReportLib.Reports {
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	///		Summary description for ARStatementWithRunningTotals.
	/// </summary>
	public class ARStatementWithRunningTotals : CrystalDecisions.CrystalReports.Engine.ReportClass {
		/// <summary>
		/// Adds nothing to the ReportClass base constructor. The layout, its sections and its
		/// parameter collections all come through base members.
		/// </summary>
		public ARStatementWithRunningTotals() {
		}

		#region Overrides of BaseReportClass

		/// <summary>
		/// Must match the manifest name under which ARStatementWithRunningTotals.rpt is embedded.
		/// The setter discards its value, so assignments leave the name unchanged.
		/// </summary>
		public override string ResourceName {
			get { return "ReportLib.Reports.ARStatementWithRunningTotals.rpt"; }
			set { /* NOP */ }
		}

		/// <summary>
		/// Fixed at true for the base class to read. Assignments are discarded like the resource
		/// names.
		/// </summary>
		public override bool NewGenerator {
			get { return true; }
			set { /* NOP */ }
		}

		/// <summary>
		/// Returns the same string as ResourceName, so both overrides must be edited together if
		/// the resource is renamed or moved.
		/// </summary>
		public override string FullResourceName {
			get { return "ReportLib.Reports.ARStatementWithRunningTotals.rpt"; }
			set { /* NOP */ }
		}

		#endregion

		#region Section Properties

		/// <summary>
		/// Sections are returned by position, and the position decides which band comes back, not
		/// the digit in the name: TSection5 is index 0 and TSection1 is index 1. The two attributes
		/// keep each property out of the property grid and out of designer-generated code.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection5 {
			get { return this.ReportDefinition.Sections[0]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection1 {
			get { return this.ReportDefinition.Sections[1]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection2 {
			get { return this.ReportDefinition.Sections[2]; }
		}

		/// <summary>
		/// GroupHeaderSection2 sits at index 3, ahead of GroupHeaderSection1 at 4. The footers run
		/// GroupFooterSection1 at 7, then GroupFooterSection2 at 8, so the footers appear in the
		/// reverse order of their headers.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2 {
			get { return this.ReportDefinition.Sections[3]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1 {
			get { return this.ReportDefinition.Sections[4]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection4 {
			get { return this.ReportDefinition.Sections[5]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection2 {
			get { return this.ReportDefinition.Sections[6]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1 {
			get { return this.ReportDefinition.Sections[7]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2 {
			get { return this.ReportDefinition.Sections[8]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection6 {
			get { return this.ReportDefinition.Sections[9]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection3 {
			// Index 10 is the last of the eleven positions, 0 to 10, that this class exposes.
			get { return this.ReportDefinition.Sections[10]; }
		}

		#endregion

		#region Parameter Fields

		/// <summary>
		/// Parameters follow the order of DataDefinition.ParameterFields. Inserting or reordering a
		/// parameter in the .rpt shifts every later index. For example, Parameter_InterestRate at
		/// index 10 would then return whichever field moved into that slot. The cast only narrows
		/// the returned field to the IParameterField interface.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_CustomerID {
			get {
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[0]));
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_CustomerStoreID {
			get {
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[1]));
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_StoreId {
			get {
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[2]));
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Query {
			get {
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[3]));
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_QueryToDisplay {
			get {
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[4]));
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_startdate {
			get {
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[5]));
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_enddate {
			get {
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[6]));
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_TimeZone {
			get {
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[7]));
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_showDetails {
			get {
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[8]));
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_HideHeader {
			get {
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[9]));
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_InterestRate {
			get {
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[10]));
			}
		}

		#endregion
	}
}

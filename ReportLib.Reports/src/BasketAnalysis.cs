/*
 * Wraps the embedded BasketAnalysis report as a strongly typed Crystal Reports class. The resource
 * overrides name the .rpt for the ReportClass base to load. Eight section properties and six
 * parameter properties then read ReportDefinition.Sections and DataDefinition.ParameterFields by
 * fixed position. Callers set the date range, store, query text and time zone through them before
 * running the report. The positions follow the .rpt layout, and any change there needs matching
 * index changes here.
 */
namespace ReportLib.Reports {
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	///		Summary description for BasketAnalysis.
	/// </summary>
	public class BasketAnalysis : CrystalDecisions.CrystalReports.Engine.ReportClass {
		public BasketAnalysis() {
		}

		#region Overrides of BaseReportClass

		/// <summary>
		/// Must match the manifest name of the embedded BasketAnalysis.rpt, and it is repeated word
		/// for word in FullResourceName. The setter discards its value.
		/// </summary>
		public override string ResourceName {
			get { return "ReportLib.Reports.BasketAnalysis.rpt"; }
			set { /* NOP */ }
		}

		public override bool NewGenerator {
			get { return true; }
			set { /* NOP */ }
		}

		public override string FullResourceName {
			get { return "ReportLib.Reports.BasketAnalysis.rpt"; }
			set { /* NOP */ }
		}

		#endregion

		#region Section Properties

		/// <summary>
		/// Sections are returned by positions 0 to 7. TSection5 is position 0, so the digit in a
		/// name says nothing about where the section sits. The attributes hide each property from
		/// the designer and its generated code.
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
		/// The only group header, at index 3, pairs with GroupFooterSection1 at index 5, with
		/// TSection4 between them.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1 {
			get { return this.ReportDefinition.Sections[3]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection4 {
			get { return this.ReportDefinition.Sections[4]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1 {
			get { return this.ReportDefinition.Sections[5]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection6 {
			get { return this.ReportDefinition.Sections[6]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection3 {
			get { return this.ReportDefinition.Sections[7]; }
		}

		#endregion

		#region Parameter Fields

		/// <summary>
		/// Parameters are read by position, from StartDate at 0 through TimeZone at 5. Adding a
		/// parameter earlier in the .rpt moves every later one, so TimeZone would then return
		/// whatever field took index 5.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_StartDate {
			get {
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[0]));
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_EndDate {
			get {
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[1]));
			}
		}

		/// <summary>
		/// The name is spelled Parameter_storeID here, while ARStatementWithRunningTotals uses
		/// Parameter_StoreId at index 2. Code shared across reports must use each class's own
		/// spelling.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_storeID {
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
		public CrystalDecisions.Shared.IParameterField Parameter_TimeZone {
			get {
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[5]));
			}
		}

		#endregion
	}
}

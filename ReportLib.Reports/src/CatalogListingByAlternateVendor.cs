/*
 * Wraps the embedded CatalogListingByAlternateVendor report as a strongly typed Crystal Reports
 * class. The resource overrides name the .rpt for the ReportClass base. Ten section properties and
 * five parameter properties then read ReportDefinition.Sections and DataDefinition.ParameterFields
 * at fixed positions. Callers set Switch, store, by and the two query strings through them before
 * running. The indices are bound to the .rpt layout and must change with it.
 */
namespace ReportLib.Reports {
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	///		Summary description for CatalogListingByAlternateVendor.
	/// </summary>
	public class CatalogListingByAlternateVendor : CrystalDecisions.CrystalReports.Engine.ReportClass {
		public CatalogListingByAlternateVendor() {
		}

		#region Overrides of BaseReportClass

		/// <summary>
		/// Must equal the manifest name of the embedded CatalogListingByAlternateVendor.rpt.
		/// FullResourceName holds the same text, and writes to either are discarded.
		/// </summary>
		public override string ResourceName {
			get { return "ReportLib.Reports.CatalogListingByAlternateVendor.rpt"; }
			set { /* NOP */ }
		}

		public override bool NewGenerator {
			get { return true; }
			set { /* NOP */ }
		}

		public override string FullResourceName {
			get { return "ReportLib.Reports.CatalogListingByAlternateVendor.rpt"; }
			set { /* NOP */ }
		}

		#endregion

		#region Section Properties

		/// <summary>
		/// The sections use the same ten positions and names as CatalogListing, with TSection5 at 0
		/// and TSection3 at 9. The attributes hide them from the designer and its generated code.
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

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1 {
			get { return this.ReportDefinition.Sections[3]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2 {
			get { return this.ReportDefinition.Sections[4]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection4 {
			get { return this.ReportDefinition.Sections[5]; }
		}

		/// <summary>
		/// GroupFooterSection2 at 6 comes before GroupFooterSection1 at 7, reversing the header
		/// order at 3 and 4.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2 {
			get { return this.ReportDefinition.Sections[6]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1 {
			get { return this.ReportDefinition.Sections[7]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection6 {
			get { return this.ReportDefinition.Sections[8]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection3 {
			get { return this.ReportDefinition.Sections[9]; }
		}

		#endregion

		#region Parameter Fields

		/// <summary>
		/// Positions 0 to 4 match the first five parameters of CatalogListing in both name and
		/// order. Index-based code can fill Switch, storeID, by, Query and QueryToDisplay the same
		/// way for both reports.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Switch {
			get {
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[0]));
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_storeID {
			get {
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[1]));
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_by {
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

		/// <summary>
		/// Index 4 is the last of the five parameter positions this class exposes.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_QueryToDisplay {
			get {
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[4]));
			}
		}

		#endregion
	}
}

/*
 * Wraps the embedded CatalogListing report as a strongly typed Crystal Reports class. The resource
 * overrides tell the ReportClass base which .rpt to load. Ten section properties and nine
 * parameter properties then return entries of ReportDefinition.Sections and
 * DataDefinition.ParameterFields at fixed positions. Callers set Switch, store, by, query text,
 * date range, time zone and showCost through these before the report runs. Every index follows the
 * .rpt layout, so editing that file means checking each index here.
 */
namespace ReportLib.Reports {
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	///		Summary description for CatalogListing.
	/// </summary>
	public class CatalogListing : CrystalDecisions.CrystalReports.Engine.ReportClass {
		/// <summary>
		/// Adds nothing to the ReportClass base constructor. Sections and parameters are reached
		/// only through base members.
		/// </summary>
		public CatalogListing() {
		}

		#region Overrides of BaseReportClass

		/// <summary>
		/// Must match the manifest name of the embedded CatalogListing.rpt, and FullResourceName
		/// repeats it. The setter ignores assignments.
		/// </summary>
		public override string ResourceName {
			get { return "ReportLib.Reports.CatalogListing.rpt"; }
			set { /* NOP */ }
		}

		public override bool NewGenerator {
			get { return true; }
			set { /* NOP */ }
		}

		public override string FullResourceName {
			get { return "ReportLib.Reports.CatalogListing.rpt"; }
			set { /* NOP */ }
		}

		#endregion

		#region Section Properties

		/// <summary>
		/// Sections are returned by positions 0 to 9. The digit in a name such as TSection5, which
		/// is position 0, does not give its place. The attributes hide each property from the
		/// designer and its generated code.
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

		/// <summary>
		/// The headers run GroupHeaderSection1 at 3, then GroupHeaderSection2 at 4. The footers run
		/// GroupFooterSection2 at 6, then GroupFooterSection1 at 7, so the footers close in the
		/// reverse order of their headers.
		/// </summary>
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
		/// Parameter order differs from BasketAnalysis. Switch is first, and the dates sit at 5 and
		/// 6 rather than 0 and 1, so index-based code from the other reports cannot be reused here
		/// unchanged.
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

		/// <summary>
		/// The name is spelled Parameter_by in lower case here, while BestorWorstSellersList uses
		/// Parameter_By. C# treats them as different names.
		/// </summary>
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

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_QueryToDisplay {
			get {
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[4]));
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_StartDate {
			get {
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[5]));
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_EndDate {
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

		/// <summary>
		/// showCost is last, at position 8. Any parameter appended to the .rpt after it would take
		/// position 9 without disturbing the earlier indices.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_showCost {
			get {
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[8]));
			}
		}

		#endregion
	}
}

/*
 * Wraps the embedded BestorWorstSellersList report as a strongly typed Crystal Reports class. The
 * resource overrides point the ReportClass base at the .rpt. Seven section properties and eight
 * parameter properties then index into ReportDefinition.Sections and
 * DataDefinition.ParameterFields at fixed positions. Callers fill the date range, store, query
 * text, time zone and the BestSeller and By choices through them before running. The indices
 * mirror the .rpt layout and must move with it.
 */
namespace ReportLib.Reports {
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	///		Summary description for BestorWorstSellersList.
	/// </summary>
	public class BestorWorstSellersList : CrystalDecisions.CrystalReports.Engine.ReportClass {
		public BestorWorstSellersList() {
		}

		#region Overrides of BaseReportClass

		/// <summary>
		/// Must equal the manifest name of the embedded BestorWorstSellersList.rpt.
		/// FullResourceName returns the same text, and assignments to either are discarded.
		/// </summary>
		public override string ResourceName {
			get { return "ReportLib.Reports.BestorWorstSellersList.rpt"; }
			set { /* NOP */ }
		}

		public override bool NewGenerator {
			get { return true; }
			set { /* NOP */ }
		}

		public override string FullResourceName {
			get { return "ReportLib.Reports.BestorWorstSellersList.rpt"; }
			set { /* NOP */ }
		}

		#endregion

		#region Section Properties

		/// <summary>
		/// Sections run from position 0 to 6 and include no group bands. DetailSection2 is position
		/// 4, and the digits in the names do not give positions. The attributes hide these
		/// properties from the designer and its serialized code.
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
		public CrystalDecisions.CrystalReports.Engine.Section TSection4 {
			get { return this.ReportDefinition.Sections[3]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection2 {
			get { return this.ReportDefinition.Sections[4]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection6 {
			get { return this.ReportDefinition.Sections[5]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection3 {
			get { return this.ReportDefinition.Sections[6]; }
		}

		#endregion

		#region Parameter Fields

		/// <summary>
		/// The first six parameters have the same names and positions as in BasketAnalysis,
		/// StartDate at 0 through TimeZone at 5. Code that fills them by index can treat the two
		/// reports alike for those slots.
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

		/// <summary>
		/// BestSeller and By come after TimeZone at positions 6 and 7. This class places no limit
		/// on the values a caller assigns to them.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_BestSeller {
			get {
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[6]));
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_By {
			get {
				return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[7]));
			}
		}

		#endregion
	}
}

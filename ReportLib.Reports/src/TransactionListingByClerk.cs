/*
 * Maps the clerk-grouped transaction listing's layout onto typed properties over ReportClass. It
 * reaches three group headers and four group footers besides the six numbered sections. The
 * section and parameter getters are lookups by string key into the base class's ReportDefinition
 * and DataDefinition, redone on each read and never cached. The eight parameter keys are the same
 * as those of the plain listing, so code that fills one report's parameters can use the same keys
 * here.
 */
using System;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace ReportLib.Reports
{
	public class TransactionListingByClerk : ReportClass
	{
		/// <summary>
		/// These overrides store and return what is assigned; until then the base class gets this
		/// report's definition names and false.
		/// </summary>
		public override string ResourceName { get; set; } = "TransactionListingByClerk.rpt";

		public override bool NewGenerator { get; set; }

		public override string FullResourceName { get; set; } = "ReportLib.Reports.TransactionListingByClerk.rpt";

		/// <summary>
		/// Browsable(false) hides these from property grids, and the Hidden setting keeps them out
		/// of designer code. The property TSection5 reads the section keyed "Section5", so look up
		/// sections by the quoted key.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection5 => base.ReportDefinition.Sections["Section5"];

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section TSection1 => base.ReportDefinition.Sections["Section1"];

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section TSection2 => base.ReportDefinition.Sections["Section2"];

		/// <summary>
		/// Headers 3, 2 and 1 are declared in descending order, which does not matter because each
		/// is fetched by its name.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection3 => base.ReportDefinition.Sections["GroupHeaderSection3"];

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section GroupHeaderSection2 => base.ReportDefinition.Sections["GroupHeaderSection2"];

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection1 => base.ReportDefinition.Sections["GroupHeaderSection1"];

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection4 => base.ReportDefinition.Sections["Section4"];

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section GroupFooterSection1 => base.ReportDefinition.Sections["GroupFooterSection1"];

		/// <summary>
		/// Footer 5 sits between footers 1 and 2 in the declarations. As with the headers, only the
		/// key string links a property to its section.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section GroupFooterSection5 => base.ReportDefinition.Sections["GroupFooterSection5"];

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section GroupFooterSection2 => base.ReportDefinition.Sections["GroupFooterSection2"];

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section GroupFooterSection3 => base.ReportDefinition.Sections["GroupFooterSection3"];

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section TSection6 => base.ReportDefinition.Sections["Section6"];

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section TSection3 => base.ReportDefinition.Sections["Section3"];

		/// <summary>
		/// The parameter keys are passed through unchanged, so renaming a parameter in the report
		/// layout means editing the matching string here.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_storeID => base.DataDefinition.ParameterFields["storeID"];

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_StartDate => base.DataDefinition.ParameterFields["StartDate"];

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_EndDate => base.DataDefinition.ParameterFields["EndDate"];

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_Query => base.DataDefinition.ParameterFields["Query"];

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_QueryToDisplay => base.DataDefinition.ParameterFields["QueryToDisplay"];

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_TimeZone => base.DataDefinition.ParameterFields["TimeZone"];

		/// <summary>
		/// Returns the parameter keyed "by", read from DataDefinition at call time.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_by => base.DataDefinition.ParameterFields["by"];

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_showtranspayments => base.DataDefinition.ParameterFields["showtranspayments"];
	}
}

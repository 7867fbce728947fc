/*
 * Wraps the transaction listing report's layout in typed properties over ReportClass. These cover
 * twelve sections, including two group headers and four group footers, and eight filter
 * parameters. Each getter looks its key up in the base ReportDefinition or DataDefinition on every
 * read, so the class holds no copies and always reflects the definition the base currently has.
 * Only ResourceName, NewGenerator and FullResourceName keep values of their own.
 */
using System;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace ReportLib.Reports
{
	public class TransactionListing : ReportClass
	{
		/// <summary>
		/// These are auto-property overrides: the base class reads back exactly what is assigned,
		/// and this report's definition name before that.
		/// </summary>
		public override string ResourceName { get; set; } = "TransactionListing.rpt";

		/// <summary>
		/// False until a caller sets it.
		/// </summary>
		public override bool NewGenerator { get; set; }

		public override string FullResourceName { get; set; } = "ReportLib.Reports.TransactionListing.rpt";

		/// <summary>
		/// Browsable(false) keeps each property out of property grids, and the Hidden setting keeps
		/// designers from serializing it. The lookup key drops the T from the property name.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection5 => base.ReportDefinition.Sections["Section5"];

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection1 => base.ReportDefinition.Sections["Section1"];

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection2 => base.ReportDefinition.Sections["Section2"];

		/// <summary>
		/// Group header 2 is declared before group header 1, but each lookup is by name, so the
		/// declaration order has no effect.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection2 => base.ReportDefinition.Sections["GroupHeaderSection2"];

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection1 => base.ReportDefinition.Sections["GroupHeaderSection1"];

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section TSection4 => base.ReportDefinition.Sections["Section4"];

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section GroupFooterSection1 => base.ReportDefinition.Sections["GroupFooterSection1"];

		/// <summary>
		/// Group footers 4, 5 and 2 exist in this report alongside footer 1. Each is fetched by its
		/// name string, not by a numeric index.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section GroupFooterSection4 => base.ReportDefinition.Sections["GroupFooterSection4"];

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section GroupFooterSection5 => base.ReportDefinition.Sections["GroupFooterSection5"];

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection2 => base.ReportDefinition.Sections["GroupFooterSection2"];

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection6 => base.ReportDefinition.Sections["Section6"];

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section TSection3 => base.ReportDefinition.Sections["Section3"];

		/// <summary>
		/// Each parameter key must equal the name in the report definition as written here, so a
		/// renamed parameter needs its string changed too.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_storeID => base.DataDefinition.ParameterFields["storeID"];

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_StartDate => base.DataDefinition.ParameterFields["StartDate"];

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_EndDate => base.DataDefinition.ParameterFields["EndDate"];

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Query => base.DataDefinition.ParameterFields["Query"];

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_QueryToDisplay => base.DataDefinition.ParameterFields["QueryToDisplay"];

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_TimeZone => base.DataDefinition.ParameterFields["TimeZone"];

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_by => base.DataDefinition.ParameterFields["by"];

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_showtranspayments => base.DataDefinition.ParameterFields["showtranspayments"];
	}
}

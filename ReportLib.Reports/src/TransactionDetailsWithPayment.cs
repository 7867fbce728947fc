/*
 * Gives typed access to the sections and filter parameters of the transaction-details-with-payment
 * report, layered on ReportClass. Each section and parameter property resolves a string key
 * against the base definition on every read and stores nothing; only the three resource overrides
 * keep state. Besides the shared store, date, query and time-zone parameters, it also reaches the
 * "by" and "showtranspayments" parameters and three extra group footers.
 */
using System;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace ReportLib.Reports
{
	public class TransactionDetailsWithPayment : ReportClass
	{
		/// <summary>
		/// These overrides use plain storage: whatever is assigned is returned unchanged, and the
		/// names start as this report's definition.
		/// </summary>
		public override string ResourceName { get; set; } = "TransactionDetailsWithPayment.rpt";

		public override bool NewGenerator { get; set; }

		public override string FullResourceName { get; set; } = "ReportLib.Reports.TransactionDetailsWithPayment.rpt";

		/// <summary>
		/// Hidden from property grids and from designer code generation. The key is "Section5",
		/// without the T of the property name.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section TSection5 => base.ReportDefinition.Sections["Section5"];

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section TSection1 => base.ReportDefinition.Sections["Section1"];

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section TSection2 => base.ReportDefinition.Sections["Section2"];

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section GroupHeaderSection1 => base.ReportDefinition.Sections["GroupHeaderSection1"];

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection4 => base.ReportDefinition.Sections["Section4"];

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section GroupFooterSection1 => base.ReportDefinition.Sections["GroupFooterSection1"];

		/// <summary>
		/// Group footers 5, 6 and 3 are looked up by name only, so their order here says nothing
		/// about their order in the layout.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section GroupFooterSection5 => base.ReportDefinition.Sections["GroupFooterSection5"];

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section GroupFooterSection6 => base.ReportDefinition.Sections["GroupFooterSection6"];

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection3 => base.ReportDefinition.Sections["GroupFooterSection3"];

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section TSection6 => base.ReportDefinition.Sections["Section6"];

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection3 => base.ReportDefinition.Sections["Section3"];

		/// <summary>
		/// Keys are used exactly as written, so renaming a parameter in the report layout requires
		/// changing the matching string here.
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

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_QueryToDisplay => base.DataDefinition.ParameterFields["QueryToDisplay"];

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_TimeZone => base.DataDefinition.ParameterFields["TimeZone"];

		/// <summary>
		/// Fetches the parameter whose key is "by". Like the rest, it is resolved on each read
		/// rather than held.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_by => base.DataDefinition.ParameterFields["by"];

		/// <summary>
		/// The key is all lowercase, and it is written the same way in the two listing reports.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_showtranspayments => base.DataDefinition.ParameterFields["showtranspayments"];
	}
}

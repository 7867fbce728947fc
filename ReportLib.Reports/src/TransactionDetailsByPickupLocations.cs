/*
 * Exposes one transaction report's layout sections and filter parameters as typed properties over
 * the Crystal Reports ReportClass base. Every property is a read-only lookup by string name into
 * the base ReportDefinition.Sections or DataDefinition.ParameterFields collection. The lookup runs
 * again on each read, so nothing is stored here beyond the three overridden resource settings.
 * Each read therefore reflects whatever definition the base class holds at that moment.
 */
using System;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace ReportLib.Reports
{
	public class TransactionDetailsByPickupLocations : ReportClass
	{
		/// <summary>
		/// These plain auto-properties replace the base implementations: the two names start as
		/// this report's definition, and NewGenerator is false until set.
		/// </summary>
		public override string ResourceName { get; set; } = "TransactionDetailsByPickupLocations.rpt";

		public override bool NewGenerator { get; set; }

		public override string FullResourceName { get; set; } = "ReportLib.Reports.TransactionDetailsByPickupLocations.rpt";

		/// <summary>
		/// Browsable(false) hides each of these from property grids, and Hidden keeps designers
		/// from writing them to generated code. The property name carries a T prefix that the
		/// lookup key "Section5" lacks, so search by the quoted key.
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

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection1 => base.ReportDefinition.Sections["GroupHeaderSection1"];

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section TSection4 => base.ReportDefinition.Sections["Section4"];

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection1 => base.ReportDefinition.Sections["GroupFooterSection1"];

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection6 => base.ReportDefinition.Sections["Section6"];

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section TSection3 => base.ReportDefinition.Sections["Section3"];
        
		/// <summary>
		/// Parameter names are used exactly as written, including the lowercase "storeID", so
		/// renaming a parameter in the report layout means changing the string here.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_storeID => base.DataDefinition.ParameterFields["storeID"];

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        
	}
}

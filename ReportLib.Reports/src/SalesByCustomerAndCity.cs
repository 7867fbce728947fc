/*
 * Binds the embedded layout SalesByCustomerAndCity.rpt to a typed ReportClass, so its sections and
 * parameters can be reached by property. It matches SalesBy in its eight parameters and its two
 * group header/footer pairs, and adds one extra report footer accessor. The name overrides are
 * constant. Every other getter does a string lookup in the base's report or data definition each
 * time it is read and holds nothing between calls.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters.Binary;
using System.Resources;

namespace ReportLib.Reports
{
	public class SalesByCustomerAndCity : ReportClass
	{
		/// <summary>
		/// The setter ignores its value, so this always reads SalesByCustomerAndCity.rpt.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "SalesByCustomerAndCity.rpt";
			}
			set
			{
			}
		}

		/// <summary>
		/// Fixed at true; assignments have no effect.
		/// </summary>
		public override bool NewGenerator
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		/// <summary>
		/// Namespace-qualified form of ResourceName. The two strings and the embedded file's name
		/// must change together.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "ReportLib.Reports.SalesByCustomerAndCity.rpt";
			}
			set
			{
			}
		}

		/// <summary>
		/// Each T-prefixed accessor returns the layout section whose name drops the T; for example,
		/// TSection5 reads Sections["Section5"].
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection5
		{
			get
			{
				return base.ReportDefinition.Sections["Section5"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section TSection1
		{
			get
			{
				return base.ReportDefinition.Sections["Section1"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection2
		{
			get
			{
				return base.ReportDefinition.Sections["Section2"];
			}
		}

		/// <summary>
		/// Group header and footer accessors use the layout names unchanged, numbered 1 and 2.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section GroupHeaderSection1
		{
			get
			{
				return base.ReportDefinition.Sections["GroupHeaderSection1"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection2
		{
			get
			{
				return base.ReportDefinition.Sections["GroupHeaderSection2"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section TSection4
		{
			get
			{
				return base.ReportDefinition.Sections["Section4"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section GroupFooterSection2
		{
			get
			{
				return base.ReportDefinition.Sections["GroupFooterSection2"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection1
		{
			get
			{
				return base.ReportDefinition.Sections["GroupFooterSection1"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection6
		{
			get
			{
				return base.ReportDefinition.Sections["Section6"];
			}
		}

		/// <summary>
		/// Among the reports here, only this one exposes ReportFooterSection2. It is looked up by
		/// that full name rather than a SectionN name, so it follows a different naming pattern
		/// from the T-prefixed accessors.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ReportFooterSection2
		{
			get
			{
				return base.ReportDefinition.Sections["ReportFooterSection2"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection3
		{
			get
			{
				return base.ReportDefinition.Sections["Section3"];
			}
		}

		/// <summary>
		/// Parameter lookups are by literal name, so renaming a parameter in
		/// SalesByCustomerAndCity.rpt requires the matching string here to change too.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_storeID
		{
			get
			{
				return base.DataDefinition.ParameterFields["storeID"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_StartDate
		{
			get
			{
				return base.DataDefinition.ParameterFields["StartDate"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_EndDate
		{
			get
			{
				return base.DataDefinition.ParameterFields["EndDate"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_by
		{
			get
			{
				return base.DataDefinition.ParameterFields["by"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_secondby
		{
			get
			{
				return base.DataDefinition.ParameterFields["secondby"];
			}
		}

		/// <summary>
		/// Query and QueryToDisplay are separate fields in ParameterFields, each filled on its own.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_Query
		{
			get
			{
				return base.DataDefinition.ParameterFields["Query"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_QueryToDisplay
		{
			get
			{
				return base.DataDefinition.ParameterFields["QueryToDisplay"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_TimeZone
		{
			get
			{
				return base.DataDefinition.ParameterFields["TimeZone"];
			}
		}
	}
}

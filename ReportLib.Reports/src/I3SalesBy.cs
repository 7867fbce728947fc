/*
 * Typed ReportClass wrapper for the I3SalesBy report. Fixed overrides identify the embedded .rpt,
 * accessors return six page sections and two nested group levels, and eight parameter accessors
 * expose the inputs. It differs from the gross profit wrapper by a second group header and footer
 * pair, and by a "secondby" parameter next to "by". Callers set the parameters through the
 * returned IParameterField objects before rendering.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Printing;

using CrystalDecisions.ReportSource;

namespace ReportLib.Reports
{
	public class I3SalesBy : ReportClass
	{
		/// <summary>
		/// This is the short name of the embedded report file. FullResourceName below must carry
		/// the same file name behind the namespace.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "I3SalesBy.rpt";
			}
			set
			{
			}
		}

		/// <summary>
		/// Fixed at true; the empty setter discards any value.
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

		public override string FullResourceName
		{
			get
			{
				return "ReportLib.Reports.I3SalesBy.rpt";
			}
			set
			{
			}
		}

		/// <summary>
		/// The T prefix is on the property only; the lookup key is "Section5".
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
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

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section TSection2
		{
			get
			{
				return base.ReportDefinition.Sections["Section2"];
			}
		}

		/// <summary>
		/// There are two group levels: headers 1 and 2 here pair with footers 2 and 1 below, and
		/// each is fetched by its own name.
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

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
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

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection2
		{
			get
			{
				return base.ReportDefinition.Sections["GroupFooterSection2"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section GroupFooterSection1
		{
			get
			{
				return base.ReportDefinition.Sections["GroupFooterSection1"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section TSection6
		{
			get
			{
				return base.ReportDefinition.Sections["Section6"];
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
		/// The keys match those used by GrossProfitBy and I3InventoryBy, so a caller can fill them
		/// with the same code.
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

		/// <summary>
		/// No check here relates StartDate to EndDate, so a reversed range reaches the report
		/// unchanged.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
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

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_by
		{
			get
			{
				return base.DataDefinition.ParameterFields["by"];
			}
		}

		/// <summary>
		/// "secondby" is a separate parameter from "by". Nothing here checks that the two differ,
		/// so both may carry the same value.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_secondby
		{
			get
			{
				return base.DataDefinition.ParameterFields["secondby"];
			}
		}

		/// <summary>
		/// Query and QueryToDisplay are independent fields; setting one leaves the other as it was.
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

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_QueryToDisplay
		{
			get
			{
				return base.DataDefinition.ParameterFields["QueryToDisplay"];
			}
		}

		/// <summary>
		/// This uses the same key as the other wrappers' time-zone parameter.
		/// </summary>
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

/*
 * Typed ReportClass wrapper for the gross profit report. Fixed overrides name the embedded .rpt,
 * accessors fetch its page and group sections by name, and seven parameter accessors expose the
 * inputs. A caller sets store, date range, grouping, query and time zone through those
 * IParameterField objects before rendering. Each getter fetches its field afresh by name from
 * DataDefinition.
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
	public class GrossProfitBy : ReportClass
	{
		public override string ResourceName
		{
			get
			{
				return "GrossProfitBy.rpt";
			}
			set
			{
			}
		}

		/// <summary>
		/// Fixed at true; the empty setter ignores assignments, as with the resource names below.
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
				return "ReportLib.Reports.GrossProfitBy.rpt";
			}
			set
			{
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section TSection5
		{
			get
			{
				return base.ReportDefinition.Sections["Section5"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
		/// Group sections are keyed by their own names, such as "GroupHeaderSection1", unlike the
		/// page sections, whose properties add a T prefix. This report has one group level: one
		/// header and footer pair.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection1
		{
			get
			{
				return base.ReportDefinition.Sections["GroupHeaderSection1"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection4
		{
			get
			{
				return base.ReportDefinition.Sections["Section4"];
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
		/// StartDate and EndDate are separate parameter fields. This class does no range check, so
		/// a start after the end reaches the report unchanged.
		/// </summary>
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

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_storeID
		{
			get
			{
				return base.DataDefinition.ParameterFields["storeID"];
			}
		}

		/// <summary>
		/// The key is the lowercase "by", spelled exactly as in the report; the inventory and sales
		/// wrappers use the same key.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_by
		{
			get
			{
				return base.DataDefinition.ParameterFields["by"];
			}
		}

		/// <summary>
		/// Query and QueryToDisplay are two distinct parameter fields. Nothing here keeps them in
		/// step, so each is set independently.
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

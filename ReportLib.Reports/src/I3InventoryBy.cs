/*
 * Typed ReportClass wrapper for the I3InventoryBy report. Three fixed overrides identify the
 * embedded .rpt. The section accessors cover six page sections, eight group headers and five group
 * footers, all fetched by name on each call. Seven parameter accessors expose store, grouping,
 * query, date range and time zone. Callers fill the parameters through the returned
 * IParameterField objects before rendering, and can reach section formatting through the returned
 * Section objects.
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
	public class I3InventoryBy : ReportClass
	{
		/// <summary>
		/// This is the name without the namespace prefix. FullResourceName below carries the same
		/// file name with "ReportLib.Reports." in front, and both must name the same embedded file.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "I3InventoryBy.rpt";
			}
			set
			{
			}
		}

		/// <summary>
		/// Always true; the setter is empty.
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
				return "ReportLib.Reports.I3InventoryBy.rpt";
			}
			set
			{
			}
		}

		/// <summary>
		/// These are page sections: the property carries a T prefix but the key does not, so
		/// TSection5 reads "Section5".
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
		/// The header keys run 1 to 7 and then 9; no accessor here uses "GroupHeaderSection8".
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
		public Section GroupHeaderSection3
		{
			get
			{
				return base.ReportDefinition.Sections["GroupHeaderSection3"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection4
		{
			get
			{
				return base.ReportDefinition.Sections["GroupHeaderSection4"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection5
		{
			get
			{
				return base.ReportDefinition.Sections["GroupHeaderSection5"];
			}
		}

		/// <summary>
		/// Declared between headers 5 and 6. Declaration order has no effect, since each property
		/// looks up its own key.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection9
		{
			get
			{
				return base.ReportDefinition.Sections["GroupHeaderSection9"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section GroupHeaderSection6
		{
			get
			{
				return base.ReportDefinition.Sections["GroupHeaderSection6"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection7
		{
			get
			{
				return base.ReportDefinition.Sections["GroupHeaderSection7"];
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

		/// <summary>
		/// There are only five footers against the eight headers, declared from 5 down to 1. Each
		/// key must match the report's section name exactly.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section GroupFooterSection5
		{
			get
			{
				return base.ReportDefinition.Sections["GroupFooterSection5"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection4
		{
			get
			{
				return base.ReportDefinition.Sections["GroupFooterSection4"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section GroupFooterSection3
		{
			get
			{
				return base.ReportDefinition.Sections["GroupFooterSection3"];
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

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section TSection3
		{
			get
			{
				return base.ReportDefinition.Sections["Section3"];
			}
		}

		/// <summary>
		/// The parameter keys are the same strings as in GrossProfitBy, so code that fills that
		/// report's parameters by key can fill this one's too.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_storeID
		{
			get
			{
				return base.DataDefinition.ParameterFields["storeID"];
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
		/// Query and QueryToDisplay are fetched independently, and nothing here keeps them in step.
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

		/// <summary>
		/// No check relates StartDate to EndDate; whatever values a caller sets reach the report
		/// unchanged.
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

		/// <summary>
		/// This is looked up by the same key as the time-zone parameter in the other report
		/// wrappers, so one time-zone value can be applied to all of them.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_TimeZone
		{
			get
			{
				return base.DataDefinition.ParameterFields["TimeZone"];
			}
		}
	}
}

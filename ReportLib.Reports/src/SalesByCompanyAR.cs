/*
 * Gives the embedded layout SalesByCompanyAR.rpt a typed ReportClass wrapper with the same section
 * set and the same eight parameter names as SalesBy; only the resource names differ. The name
 * overrides identify the resource to the base class and cannot be changed at run time. All
 * remaining properties look up one section or parameter by string in the base's definitions on
 * every read and keep no state of their own.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters.Binary;
using System.Resources;

namespace ReportLib.Reports
{
	public class SalesByCompanyAR : ReportClass
	{
		/// <summary>
		/// The setter is empty, so assignments are silently dropped.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "SalesByCompanyAR.rpt";
			}
			set
			{
			}
		}

		/// <summary>
		/// Returns true regardless of any assignment.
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
		/// Must stay equal to the namespace plus ResourceName, here ReportLib.Reports and
		/// SalesByCompanyAR.rpt, because the base class locates the embedded layout by this exact
		/// string.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "ReportLib.Reports.SalesByCompanyAR.rpt";
			}
			set
			{
			}
		}

		/// <summary>
		/// TSection1 to TSection6 map to layout sections Section1 to Section6 by name. A section
		/// missing from the .rpt only shows up when its property is read, not when the class is
		/// built.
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

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
		/// Two group header/footer pairs, numbered 1 and 2, are exposed under their layout names.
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
		public Section GroupHeaderSection2
		{
			get
			{
				return base.ReportDefinition.Sections["GroupHeaderSection2"];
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
		/// Each parameter getter indexes ParameterFields with a literal name. The names here and in
		/// SalesByCompanyAR.rpt must be kept in step, casing included.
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

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_StartDate
		{
			get
			{
				return base.DataDefinition.ParameterFields["StartDate"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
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

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_secondby
		{
			get
			{
				return base.DataDefinition.ParameterFields["secondby"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
		/// TimeZone is reached like the other parameters, and these getters do no conversion or
		/// defaulting of their own.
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

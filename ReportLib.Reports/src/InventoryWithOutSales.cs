/*
 * Typed Crystal Reports wrapper for the InventoryWithOutSales.rpt layout embedded in this
 * assembly. ReportClass loads the layout through the two resource-name overrides. The read-only
 * properties then look up six sections and six parameters by name in the loaded definition. No
 * property stores anything, so every access repeats its lookup and the class keeps no state of its
 * own.
 */
using System;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace ReportLib.Reports
{
	public class InventoryWithOutSales : ReportClass
	{
		/// <summary>
		/// Empty on purpose: all the setup this report needs comes from the overridden properties
		/// below.
		/// </summary>
		public InventoryWithOutSales()
		{
		}

		/// <summary>
		/// The setter is empty, so assignments are discarded and the report cannot be pointed at
		/// another layout file at runtime.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "InventoryWithOutSales.rpt";
			}
			set
			{
				// Do nothing
			}
		}

		/// <summary>
		/// The getter returns a constant and the setter ignores its value, so neither the engine
		/// nor a caller can change this flag.
		/// </summary>
		public override bool NewGenerator
		{
			get
			{
				return true;
			}
			set
			{
				// Do nothing
			}
		}

		/// <summary>
		/// This is the manifest name of the embedded resource, built from the ReportLib.Reports
		/// namespace and the file name. Moving the .rpt or renaming the namespace changes the real
		/// resource name, and this string has to change with it or the layout cannot be loaded.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "ReportLib.Reports.InventoryWithOutSales.rpt";
			}
			set
			{
				// Do nothing
			}
		}

		/// <summary>
		/// All section and parameter properties are hidden from the Properties window and from
		/// designer serialization, so generated designer code never tries to assign these get-only
		/// members.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection5
		{
			get
			{
				// The literal must match the section name saved in the .rpt. Renaming a section in
				// the layout without editing this string breaks the lookup, and the compiler does
				// not catch it.
				return this.ReportDefinition.Sections["Section5"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection1
		{
			get
			{
				return this.ReportDefinition.Sections["Section1"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection2
		{
			get
			{
				return this.ReportDefinition.Sections["Section2"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection4
		{
			get
			{
				return this.ReportDefinition.Sections["Section4"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection6
		{
			get
			{
				return this.ReportDefinition.Sections["Section6"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection3
		{
			get
			{
				return this.ReportDefinition.Sections["Section3"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_storeID
		{
			get
			{
				return base.DataDefinition.ParameterFields["@storeID"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_StartDate
		{
			get
			{
				return base.DataDefinition.ParameterFields["@StartDate"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_EndDate
		{
			get
			{
				return base.DataDefinition.ParameterFields["@EndDate"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_Query
		{
			get
			{
				return base.DataDefinition.ParameterFields["@Query"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_QueryToDisplay
		{
			get
			{
				return base.DataDefinition.ParameterFields["@QueryToDisplay"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_TimeZone
		{
			get
			{
				// This report's time-zone key is "@TimeZone". The invoice reports use
				// "@Parameter_TimeZone", so the same string cannot be used for both.
				return base.DataDefinition.ParameterFields["@TimeZone"];
			}
		}
	}
}

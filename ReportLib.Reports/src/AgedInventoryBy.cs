/*
 * Exposes the aged-inventory report template embedded in this assembly through typed accessors for
 * its sections and four parameters: store, by, Query and QueryToDisplay. Unlike the other reports
 * here, it has no group header, group footer or second detail section accessors. Each accessor
 * resolves a string key against the loaded definition, and resource-property setters discard
 * writes.
 */
using System;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace ReportLib.Reports
{
	/// <summary>
	/// Summary description for AgedInventoryBy.
	/// </summary>
	public class AgedInventoryBy : ReportClass
	{

		// Method to set the Report Source
		#region Report Source
		public override string ResourceName
		{
			get
			{
				// Fixed short template name, returned unchanged; the setter ignores assignments.
				return "AgedInventory.rpt";
			}
			set
			{}
		}

		public override bool NewGenerator
		{
			get
			{
				return true;
			}
			set
			{}
		}

		public override string FullResourceName
		{
			get
			{
				// Embedded resource the template is loaded from; it depends on the .rpt file's
				// folder and name in the project, so both must move together.
				return @"ReportLib.Reports.AgedInventoryBy.rpt";
			}
			set
			{}
		}
		#endregion

		// Section1 Report Object Collection
		#region Section1 Collection

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection5
		{
			get
			{
				// Sections are fetched by layout name on each access, so renaming a section in the
				// .rpt requires renaming its key here as well.
				return this.ReportDefinition.Sections["Section5"];
			}
		}

		// Return Report Object Collection in Section1 
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection1
		{
			get
			{
				return this.ReportDefinition.Sections["Section1"];
			}
		}

		#endregion

		// Section2 Report Object Collection
		#region Section2 Collection

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection2
		{
			get
			{
				return this.ReportDefinition.Sections["Section2"];
			}
		}

		#endregion

		// Section4 Report Object Collection
		#region Section4 Collection

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection4
		{
			get
			{
				return this.ReportDefinition.Sections["Section4"];
			}
		}

		#endregion

		// Section6 Report Object Collection
		#region Section6 Collection

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection6
		{
			get
			{
				return this.ReportDefinition.Sections["Section6"];
			}
		}

		#endregion

		// Section3 Report Object Collection
		#region Section3 Collection

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section TSection3
		{
			get
			{
				return this.ReportDefinition.Sections["Section3"];
			}
		}

		#endregion

		// Parameters Collection
		#region Parameters Collection

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_storeid
		{
			get
			{
				// Key is spelled storeid in lower case here; each report's keys follow its own
				// parameter names.
				return this.DataDefinition.ParameterFields["{?storeid}"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_by
		{
			get
			{
				// The by field is only exposed here; its allowed values and effect are defined in
				// the report template, not in this class.
				return this.DataDefinition.ParameterFields["{?by}"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Query
		{
			get
			{
				// Query and QueryToDisplay are two distinct fields, returned as objects for the
				// caller to fill.
				return this.DataDefinition.ParameterFields["{?Query}"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_QueryToDisplay
		{
			get
			{
				return this.DataDefinition.ParameterFields["{?QueryToDisplay}"];
			}
		}

		#endregion
	}
}

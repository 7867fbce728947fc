/*
 * Binds the consignment report template embedded in this assembly to typed accessors for its
 * layout sections and its seven parameter fields. The Crystal engine reads the resource-name
 * overrides to load the template. Callers then reach sections through ReportDefinition and
 * parameters through DataDefinition by string key. Every key must therefore match a name inside
 * the .rpt layout. The setters on the resource properties are empty, so assigned values are
 * discarded.
 */
using System;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace ReportLib.SpecialReports
{
	/// <summary>
	/// Summary description for Consignment.
	/// </summary>
	public class Consignment : ReportClass
	{

		// Method to set the Report Source
		#region Report Source
		public override string ResourceName
		{
			// Returns the fixed short file name of the template; the empty setter below means
			// assigning this property changes nothing.
			get
			{
				return "Consignment.rpt";
			}
			set
			{}
		}

		/// <summary>
		/// Always true; writes are discarded, so generator mode cannot be switched through this
		/// class.
		/// </summary>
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
			// Namespace-qualified name of the embedded .rpt resource, built from the project
			// namespace, folder and file name, so moving or renaming the file means changing this
			// string.
			get
			{
				return @"ReportLib.SpecialReports.Consignment.rpt";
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
			// Each section getter looks its section up by layout name on every read; the property
			// name and the key differ (TSection5 reads "Section5"), and only the key binds to the
			// report.
			get
			{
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

		// Return Report Object Collection in Section2 
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection1
		{
			// This key only resolves while the layout still defines the group that owns this
			// header, and the same holds for the group footer below.
			get
			{
				return this.ReportDefinition.Sections["GroupHeaderSection1"];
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

		// Return Report Object Collection in Section4 
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section DetailSection2
		{
			get
			{
				return this.ReportDefinition.Sections["DetailSection2"];
			}
		}

		#endregion

		// Section6 Report Object Collection
		#region Section6 Collection

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection1
		{
			get
			{
				return this.ReportDefinition.Sections["GroupFooterSection1"];
			}
		}

		// Return Report Object Collection in Section6 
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
		public IParameterField Parameter_storeID
		{
			get
			{
				// Parameter keys use Crystal's {?Name} form; this one is spelled storeID, while
				// other reports here use storeid or StoreId, so keys cannot be copied between
				// reports unchanged.
				return this.DataDefinition.ParameterFields["{?storeID}"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_StartDate
		{
			get
			{
				// These getters hand back the parameter field object and set no value; the caller
				// supplies values through that object or the report's own parameter methods.
				return this.DataDefinition.ParameterFields["{?StartDate}"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_EndDate
		{
			get
			{
				return this.DataDefinition.ParameterFields["{?EndDate}"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Query
		{
			get
			{
				// Query and QueryToDisplay are separate fields; what each holds is decided by the
				// caller and the layout.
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

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_TimeZone
		{
			get
			{
				return this.DataDefinition.ParameterFields["{?TimeZone}"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_CustomerID
		{
			get
			{
				return this.DataDefinition.ParameterFields["{?CustomerID}"];
			}
		}

		#endregion
	}
}

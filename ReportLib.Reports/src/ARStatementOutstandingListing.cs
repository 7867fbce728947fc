/*
 * Gives typed access to the outstanding-balance listing template embedded in this assembly. It
 * exposes the same section names and the same eleven parameter keys as the account statement
 * report, so callers can fill both with one set of values. Section and parameter getters resolve
 * string keys against the loaded report each time they are read, and those keys must match names
 * in the .rpt. The template is located through the resource-name overrides, whose setters discard
 * assigned values.
 */
using System;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace ReportLib.Reports
{
	/// <summary>
	/// Summary description for ARStatementOutstandingListing.
	/// </summary>
	public class ARStatementOutstandingListing : ReportClass
	{

		// Method to set the Report Source
		#region Report Source
		public override string ResourceName
		{
			get
			{
				// Fixed short template name; the setter discards any assignment.
				return "ARStatementOutstandingListing.rpt";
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
				// Embedded resource name the engine loads; it tracks the .rpt file's location in
				// the project, so relocating the file requires updating it.
				return @"ReportLib.Reports.ARStatementOutstandingListing.rpt";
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
				// Looks up the section by its layout name on every call; a section renamed in the
				// .rpt needs its key changed here too.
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
		public Section GroupHeaderSection2
		{
			get
			{
				// Two group levels are exposed, each with header and footer; declaration order
				// here does not affect which section a getter returns.
				return this.ReportDefinition.Sections["GroupHeaderSection2"];
			}
		}

		// Return Report Object Collection in Section2 
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection1
		{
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
				// Only one detail section is exposed, under the layout name DetailSection2.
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
		public Section GroupFooterSection2
		{
			get
			{
				return this.ReportDefinition.Sections["GroupFooterSection2"];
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
		public IParameterField Parameter_CustomerID
		{
			get
			{
				// Customer and customer-store identifiers are separate fields, with StoreId below
				// as a third store-related key.
				return this.DataDefinition.ParameterFields["{?CustomerID}"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_CustomerStoreID
		{
			get
			{
				return this.DataDefinition.ParameterFields["{?CustomerStoreID}"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_StoreId
		{
			get
			{
				return this.DataDefinition.ParameterFields["{?StoreId}"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Query
		{
			get
			{
				// Query and QueryToDisplay are distinct fields; this class returns them without
				// setting or checking their contents.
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
		public IParameterField Parameter_startdate
		{
			get
			{
				// Lower-case property name, but the binding key is StartDate; changing the key
				// breaks the link to the report, while renaming the property breaks callers.
				return this.DataDefinition.ParameterFields["{?StartDate}"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_enddate
		{
			get
			{
				// Same pattern for the end of the date range: lower-case property, EndDate key.
				return this.DataDefinition.ParameterFields["{?EndDate}"];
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
		public IParameterField Parameter_showDetails
		{
			get
			{
				// showDetails and HideHeader are exposed only as field objects; their effect on
				// the output is defined in the layout.
				return this.DataDefinition.ParameterFields["{?showDetails}"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_HideHeader
		{
			get
			{
				return this.DataDefinition.ParameterFields["{?HideHeader}"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_InterestRate
		{
			get
			{
				// No interest arithmetic happens in this class; InterestRate is just handed to the
				// caller as a field object.
				return this.DataDefinition.ParameterFields["{?InterestRate}"];
			}
		}

		#endregion
	}
}

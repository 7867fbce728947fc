/*
 * Gives typed access to the customer account statement template embedded in this assembly. It
 * exposes the layout sections, including two group levels each with header and footer. It also
 * exposes eleven parameter fields for customer, customer store, store, query text, date range,
 * time zone, detail and header switches, and an interest rate. The resource-name overrides let the
 * Crystal engine locate the template, and each accessor resolves its string key on every read.
 * Setters on the resource properties discard writes.
 */
using System;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace ReportLib.Reports
{
	/// <summary>
	/// Summary description for ARStatement.
	/// </summary>
	public class ARStatement : ReportClass
	{

		// Method to set the Report Source
		#region Report Source
		public override string ResourceName
		{
			get
			{
				// Fixed short template name; assignments through the empty setter are lost.
				return "ARStatement.rpt";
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
				// Full embedded resource name; it must match the .rpt file's namespace path, so
				// moving the file means editing this string.
				return @"ReportLib.Reports.ARStatement.rpt";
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
				// Section getters resolve by layout name each time they are read; the key in
				// quotes, not the property name, must match the .rpt.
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
				// GroupHeaderSection2 is listed before GroupHeaderSection1, but property order has
				// no effect because each getter resolves its own key.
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
				// DetailSection2 is the only detail section exposed; it is reached by layout name
				// like the rest.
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
				// The report takes CustomerID and CustomerStoreID as separate fields, alongside a
				// distinct StoreId below.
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
				// Property name is lower-case startdate but the key is StartDate; the braced key
				// is what binds to the report, while the property name is what callers compile
				// against.
				return this.DataDefinition.ParameterFields["{?StartDate}"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_enddate
		{
			get
			{
				// Same pattern as startdate: lower-case property, EndDate key.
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
				// showDetails and HideHeader are returned as field objects only; how they change
				// the output is decided inside the layout.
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
				// This class performs no calculation with InterestRate; any use of it lives in the
				// report template.
				return this.DataDefinition.ParameterFields["{?InterestRate}"];
			}
		}

		#endregion
	}
}

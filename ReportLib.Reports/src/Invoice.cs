/*
 * Typed Crystal Reports wrapper for the Invoice.rpt layout embedded in this assembly. ReportClass
 * loads the layout through ResourceName and FullResourceName. The properties below expose fifteen
 * named sections and eight parameters from the loaded definition, and each one repeats its lookup
 * on every access because nothing is held in fields. InvoicePurchaseTransaction declares the same
 * sections and parameters, and InvoiceBackOrder shares the parameters. Code that fills parameters
 * can therefore drive any of the three reports the same way.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace ReportLib.Reports
{
	/// <summary>
	/// Declaration of the Invoice class.
	/// </summary>
	public class Invoice : ReportClass
	{
		/// <summary>
		/// Constructor of the Invoice class.
		/// </summary>
		public Invoice()
		{
			// Do Nothing
		}

		/// <summary>
		/// Gets the name of the Invoice resource.
		/// </summary>
		public override string ResourceName
		{
			// Assignments are thrown away, so this class is tied to one layout file. Showing a
			// different layout means using a different report class.
			get
			{
				return "Invoice.rpt";
			}
			set
			{
				// Do Nothing
			}
		}

		/// <summary>
		/// Gets the value indicating whether the Invoice is a new generator.
		/// </summary>
		public override bool NewGenerator
		{
			get
			{
				// The value is constant, and the empty setter below keeps the engine or a caller
				// from changing it.
				return true;
			}
			set
			{
				// Do Nothing
			}
		}

		/// <summary>
		/// Gets the full name of the Invoice resource.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				// This is the manifest name of the embedded resource: the ReportLib.Reports
				// namespace followed by the file name. If the .rpt is moved to another folder or
				// the namespace is renamed, this string must change too, or the layout will not be
				// found.
				return "ReportLib.Reports.Invoice.rpt";
			}
			set
			{
				// Do Nothing
			}
		}

		/// <summary>
		/// Gets the Invoice Section1 section.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section Section1
		{
			// Each section getter indexes ReportDefinition.Sections with a literal name that must
			// match the name saved in Invoice.rpt. Renaming a section in the designer without
			// changing the matching string breaks that property, and the compiler gives no
			// warning.
			get
			{
				return this.ReportDefinition.Sections["Section1"];
			}
		}

		/// <summary>
		/// Gets the Invoice Section2 section.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section Section2
		{
			// The attributes hide the section and parameter properties from the Properties window
			// and from designer serialization, so generated code never writes assignments for
			// them.
			get
			{
				return this.ReportDefinition.Sections["Section2"];
			}
		}

		/// <summary>
		/// Gets the Invoice GroupHeaderSection1 section.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection1
		{
			get
			{
				// GroupHeaderSection1 and GroupFooterSection1 have no counterpart in
				// InvoiceBackOrder, so code that formats these two sections cannot be reused with
				// that report.
				return this.ReportDefinition.Sections["GroupHeaderSection1"];
			}
		}

		/// <summary>
		/// Gets the Invoice Section3 section.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section Section3
		{
			get
			{
				return this.ReportDefinition.Sections["Section3"];
			}
		}

		/// <summary>
		/// Gets the Invoice DetailSection2 section.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section DetailSection2
		{
			get
			{
				// This class exposes four detail sections, DetailSection2 through DetailSection5.
				// InvoiceBackOrder exposes only DetailSection2, so per-section logic must check
				// which report it has.
				return this.ReportDefinition.Sections["DetailSection2"];
			}
		}

		/// <summary>
		/// Gets the Invoice DetailSection3 section.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section DetailSection3
		{
			get
			{
				return this.ReportDefinition.Sections["DetailSection3"];
			}
		}

		/// <summary>
		/// Gets the Invoice DetailSection4 section.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section DetailSection4
		{
			get
			{
				return this.ReportDefinition.Sections["DetailSection4"];
			}
		}

		/// <summary>
		/// Gets the Invoice DetailSection5 section.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section DetailSection5
		{
			get
			{
				return this.ReportDefinition.Sections["DetailSection5"];
			}
		}

		/// <summary>
		/// Gets the Invoice GroupFooterSection1 section.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection1
		{
			get
			{
				return this.ReportDefinition.Sections["GroupFooterSection1"];
			}
		}

		/// <summary>
		/// Gets the Invoice Section4 section.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get
			{
				return this.ReportDefinition.Sections["Section4"];
			}
		}

		/// <summary>
		/// Gets the Invoice ReportFooterSection2 section.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section ReportFooterSection2
		{
			get
			{
				// This class has four report footer sections, ReportFooterSection2 through
				// ReportFooterSection5. InvoiceBackOrder lacks ReportFooterSection5.
				return this.ReportDefinition.Sections["ReportFooterSection2"];
			}
		}

		/// <summary>
		/// Gets the Invoice ReportFooterSection3 section.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ReportFooterSection3
		{
			get
			{
				return this.ReportDefinition.Sections["ReportFooterSection3"];
			}
		}

		/// <summary>
		/// Gets the Invoice ReportFooterSection4 section.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ReportFooterSection4
		{
			get
			{
				return this.ReportDefinition.Sections["ReportFooterSection4"];
			}
		}

		/// <summary>
		/// Gets the Invoice ReportFooterSection5 section.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section ReportFooterSection5
		{
			get
			{
				return this.ReportDefinition.Sections["ReportFooterSection5"];
			}
		}

		/// <summary>
		/// Gets the Invoice Section5 section.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get
			{
				return this.ReportDefinition.Sections["Section5"];
			}
		}

		/// <summary>
		/// Gets the Invoice parameter field definition of Parameter_Message.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public IParameterField Parameter_Message
		{
			get
			{
				// Each parameter key is the property name with an '@' in front; for example,
				// Parameter_Message reads "@Parameter_Message". A misspelled key still compiles
				// but points at a different entry, so keep the strings in line with the layout.
				return base.DataDefinition.ParameterFields["@Parameter_Message"];
			}
		}

		/// <summary>
		/// Gets the Invoice parameter field definition of Parameter_ShowAvgCost.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public IParameterField Parameter_ShowAvgCost
		{
			get
			{
				return base.DataDefinition.ParameterFields["@Parameter_ShowAvgCost"];
			}
		}

		/// <summary>
		/// Gets the Invoice parameter field definition of Parameter_ShowPackingSlip.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_ShowPackingSlip
		{
			get
			{
				return base.DataDefinition.ParameterFields["@Parameter_ShowPackingSlip"];
			}
		}

		/// <summary>
		/// Gets the Invoice parameter field definition of Parameter_Switch.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Switch
		{
			get
			{
				return base.DataDefinition.ParameterFields["@Parameter_Switch"];
			}
		}

		/// <summary>
		/// Gets the Invoice parameter field definition of Parameter_TransactionGUID.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public IParameterField Parameter_TransactionGUID
		{
			get
			{
				return base.DataDefinition.ParameterFields["@Parameter_TransactionGUID"];
			}
		}

		/// <summary>
		/// Gets the Invoice parameter field definition of Parameter_TransactionStoreID.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_TransactionStoreID
		{
			get
			{
				return base.DataDefinition.ParameterFields["@Parameter_TransactionStoreID"];
			}
		}

		/// <summary>
		/// Gets the Invoice parameter field definition of Parameter_TimeZone.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_TimeZone
		{
			get
			{
				// The time-zone key here is "@Parameter_TimeZone", not the "@TimeZone" used by
				// InventoryWithOutSales. Shared helpers must pick the key that fits each report.
				return base.DataDefinition.ParameterFields["@Parameter_TimeZone"];
			}
		}

		/// <summary>
		/// Gets the Invoice parameter field definition of Parameter_MergeDims.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_MergeDims
		{
			get
			{
				// This is the last of the eight parameter keys. The same eight strings appear in
				// InvoiceBackOrder and InvoicePurchaseTransaction.
				return base.DataDefinition.ParameterFields["@Parameter_MergeDims"];
			}
		}
	}
}

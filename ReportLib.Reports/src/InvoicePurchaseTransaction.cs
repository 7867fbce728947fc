/*
 * Typed Crystal Reports wrapper for the InvoicePurchaseTransaction.rpt layout embedded in this
 * assembly. ReportClass loads the layout through the resource-name overrides, and the get-only
 * properties look up sections and parameters by name each time they are read. It declares the same
 * fifteen section names and eight parameter keys as Invoice, so code written for one can be
 * pointed at the other. Only the layout file differs, and that file must actually contain every
 * name listed here.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace ReportLib.Reports
{
	/// <summary>
	/// Declaration of the InvoicePurchaseTransaction class.
	/// </summary>
	public class InvoicePurchaseTransaction : ReportClass
	{
		/// <summary>
		/// Constructor of the InvoicePurchaseTransaction class.
		/// </summary>
		public InvoicePurchaseTransaction()
		{
			// Do Nothing
		}

		/// <summary>
		/// Gets the name of the InvoicePurchaseTransaction resource.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				// The empty setter discards assignments, so this class can only load this one
				// layout file.
				return "InvoicePurchaseTransaction.rpt";
			}
			set
			{
				// Do Nothing
			}
		}

		/// <summary>
		/// Gets the value indicating whether the InvoicePurchaseTransaction is a new generator.
		/// </summary>
		public override bool NewGenerator
		{
			get
			{
				// The getter returns a constant and the setter ignores its value, so the flag
				// always keeps the same value.
				return true;
			}
			set
			{
				// Do Nothing
			}
		}

		/// <summary>
		/// Gets the full name of the InvoicePurchaseTransaction resource.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				// This is the manifest name of the embedded resource, made of the
				// ReportLib.Reports namespace and the file name. Moving the .rpt into a folder or
				// renaming the namespace changes the real name, and this string must follow or
				// loading fails.
				return "ReportLib.Reports.InvoicePurchaseTransaction.rpt";
			}
			set
			{
				// Do Nothing
			}
		}

		/// <summary>
		/// Gets the InvoicePurchaseTransaction Section1 section.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section Section1
		{
			get
			{
				// Every section getter indexes ReportDefinition.Sections with a literal name saved
				// in InvoicePurchaseTransaction.rpt. If a section is renamed or removed in the
				// layout, the matching property breaks without any compile-time warning.
				return this.ReportDefinition.Sections["Section1"];
			}
		}

		/// <summary>
		/// Gets the InvoicePurchaseTransaction Section2 section.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section Section2
		{
			// The attributes keep these properties out of the Properties window and out of
			// designer-generated code. Since they are get-only, any serialized assignment could
			// not work anyway.
			get
			{
				return this.ReportDefinition.Sections["Section2"];
			}
		}

		/// <summary>
		/// Gets the InvoicePurchaseTransaction GroupHeaderSection1 section.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection1
		{
			get
			{
				// GroupHeaderSection1 and GroupFooterSection1 appear here and in Invoice but not
				// in InvoiceBackOrder. Code that uses them has to know which report it is
				// handling.
				return this.ReportDefinition.Sections["GroupHeaderSection1"];
			}
		}

		/// <summary>
		/// Gets the InvoicePurchaseTransaction Section3 section.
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
		/// Gets the InvoicePurchaseTransaction DetailSection2 section.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section DetailSection2
		{
			get
			{
				// Four detail sections are exposed, DetailSection2 through DetailSection5, with
				// the same names as in Invoice. InvoiceBackOrder has only the first of them.
				return this.ReportDefinition.Sections["DetailSection2"];
			}
		}

		/// <summary>
		/// Gets the InvoicePurchaseTransaction DetailSection3 section.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section DetailSection3
		{
			get
			{
				return this.ReportDefinition.Sections["DetailSection3"];
			}
		}

		/// <summary>
		/// Gets the InvoicePurchaseTransaction DetailSection4 section.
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
		/// Gets the InvoicePurchaseTransaction DetailSection5 section.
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
		/// Gets the InvoicePurchaseTransaction GroupFooterSection1 section.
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
		/// Gets the InvoicePurchaseTransaction Section4 section.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section Section4
		{
			get
			{
				// Section4 comes before the four report footer sections in this class. Lookup uses
				// names only, so the order of the properties does not affect the report.
				return this.ReportDefinition.Sections["Section4"];
			}
		}

		/// <summary>
		/// Gets the InvoicePurchaseTransaction ReportFooterSection2 section.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ReportFooterSection2
		{
			get
			{
				return this.ReportDefinition.Sections["ReportFooterSection2"];
			}
		}

		/// <summary>
		/// Gets the InvoicePurchaseTransaction ReportFooterSection3 section.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section ReportFooterSection3
		{
			get
			{
				return this.ReportDefinition.Sections["ReportFooterSection3"];
			}
		}

		/// <summary>
		/// Gets the InvoicePurchaseTransaction ReportFooterSection4 section.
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
		/// Gets the InvoicePurchaseTransaction ReportFooterSection5 section.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section ReportFooterSection5
		{
			get
			{
				// ReportFooterSection5 has no counterpart in InvoiceBackOrder.
				return this.ReportDefinition.Sections["ReportFooterSection5"];
			}
		}

		/// <summary>
		/// Gets the InvoicePurchaseTransaction Section5 section.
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
		/// Gets the InvoicePurchaseTransaction parameter field definition of Parameter_Message.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public IParameterField Parameter_Message
		{
			get
			{
				// Parameter keys are the property names with an '@' prefix, for example
				// "@Parameter_Message" for Parameter_Message. They must match the layout exactly,
				// because a wrong string compiles and only fails when the key is looked up.
				return base.DataDefinition.ParameterFields["@Parameter_Message"];
			}
		}

		/// <summary>
		/// Gets the InvoicePurchaseTransaction parameter field definition of Parameter_ShowAvgCost.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_ShowAvgCost
		{
			get
			{
				return base.DataDefinition.ParameterFields["@Parameter_ShowAvgCost"];
			}
		}

		/// <summary>
		/// Gets the InvoicePurchaseTransaction parameter field definition of Parameter_ShowPackingSlip.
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
		/// Gets the InvoicePurchaseTransaction parameter field definition of Parameter_Switch.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public IParameterField Parameter_Switch
		{
			get
			{
				return base.DataDefinition.ParameterFields["@Parameter_Switch"];
			}
		}

		/// <summary>
		/// Gets the InvoicePurchaseTransaction parameter field definition of Parameter_TransactionGUID.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public IParameterField Parameter_TransactionGUID
		{
			get
			{
				// TransactionGUID and TransactionStoreID are read under separate keys, each
				// through its own property.
				return base.DataDefinition.ParameterFields["@Parameter_TransactionGUID"];
			}
		}

		/// <summary>
		/// Gets the InvoicePurchaseTransaction parameter field definition of Parameter_TransactionStoreID.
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
		/// Gets the InvoicePurchaseTransaction parameter field definition of Parameter_TimeZone.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_TimeZone
		{
			get
			{
				// This uses the "@Parameter_TimeZone" key shared by the invoice reports, not the
				// "@TimeZone" key of InventoryWithOutSales.
				return base.DataDefinition.ParameterFields["@Parameter_TimeZone"];
			}
		}

		/// <summary>
		/// Gets the InvoicePurchaseTransaction parameter field definition of Parameter_MergeDims.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public IParameterField Parameter_MergeDims
		{
			get
			{
				// Last of the eight parameter keys. The set is identical across Invoice,
				// InvoiceBackOrder and this class.
				return base.DataDefinition.ParameterFields["@Parameter_MergeDims"];
			}
		}
	}
}

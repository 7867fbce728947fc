/*
 * Typed Crystal Reports wrapper for the InvoiceBackOrder.rpt layout embedded in this assembly. It
 * follows the same pattern as Invoice: constant resource names let ReportClass load the layout,
 * and get-only properties look up sections and parameters by name on every access. This layout
 * exposes nine sections instead of fifteen, with no group header or footer, one detail section and
 * three report footers. It keeps the same eight parameter keys, so code that fills invoice
 * parameters works here unchanged.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace ReportLib.Reports
{
	/// <summary>
	/// Declaration of the InvoiceBackOrder class.
	/// </summary>
	public class InvoiceBackOrder : ReportClass
	{
		/// <summary>
		/// Constructor of the InvoiceBackOrder class.
		/// </summary>
		public InvoiceBackOrder()
		{
			// Do Nothing
		}

		/// <summary>
		/// Gets the name of the InvoiceBackOrder resource.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				// The setter ignores assignments, so the report stays bound to this file name.
				return "InvoiceBackOrder.rpt";
			}
			set
			{
				// Do Nothing
			}
		}

		/// <summary>
		/// Gets the value indicating whether the InvoiceBackOrder is a new generator.
		/// </summary>
		public override bool NewGenerator
		{
			get
			{
				// The value is constant and the setter below discards any new value, so the flag
				// cannot be changed.
				return true;
			}
			set
			{
				// Do Nothing
			}
		}

		/// <summary>
		/// Gets the full name of the InvoiceBackOrder resource.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				// This is the manifest name of the embedded resource: the namespace plus the file
				// name. It has to be updated if the .rpt is moved or the namespace is renamed, or
				// loading fails.
				return "ReportLib.Reports.InvoiceBackOrder.rpt";
			}
			set
			{
				// Do Nothing
			}
		}

		/// <summary>
		/// Gets the InvoiceBackOrder Section1 section.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section Section1
		{
			get
			{
				// Section names are literals that must match those saved in InvoiceBackOrder.rpt.
				// Each getter repeats the lookup in ReportDefinition.Sections, so layout changes
				// are picked up without touching stored state.
				return this.ReportDefinition.Sections["Section1"];
			}
		}

		/// <summary>
		/// Gets the InvoiceBackOrder Section2 section.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2
		{
			get
			{
				return this.ReportDefinition.Sections["Section2"];
			}
		}

		/// <summary>
		/// Gets the InvoiceBackOrder Section3 section.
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
		/// Gets the InvoiceBackOrder DetailSection2 section.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section DetailSection2
		{
			get
			{
				// This is the only detail section exposed here. Code written against
				// DetailSection3 to DetailSection5 of Invoice has no matching property in this
				// class.
				return this.ReportDefinition.Sections["DetailSection2"];
			}
		}

		/// <summary>
		/// Gets the InvoiceBackOrder Section4 section.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section Section4
		{
			get
			{
				// Section4 is followed by the report footer sections in the order 4, 2, 3. Only
				// the names matter for lookup, so this order in the class does not affect the
				// report.
				return this.ReportDefinition.Sections["Section4"];
			}
		}

		/// <summary>
		/// Gets the InvoiceBackOrder ReportFooterSection4 section.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section ReportFooterSection4
		{
			get
			{
				// There is no ReportFooterSection5 here, unlike Invoice and
				// InvoicePurchaseTransaction.
				return this.ReportDefinition.Sections["ReportFooterSection4"];
			}
		}

		/// <summary>
		/// Gets the InvoiceBackOrder ReportFooterSection2 section.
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
		/// Gets the InvoiceBackOrder ReportFooterSection3 section.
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
		/// Gets the InvoiceBackOrder Section5 section.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section Section5
		{
			get
			{
				return this.ReportDefinition.Sections["Section5"];
			}
		}

		/// <summary>
		/// Gets the InvoiceBackOrder parameter field definition of Parameter_Message.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public IParameterField Parameter_Message
		{
			get
			{
				// Parameter keys include the '@' prefix and equal the property names, so
				// "@Parameter_Message" backs Parameter_Message. The strings must match the layout
				// exactly, because a misspelling still compiles.
				return base.DataDefinition.ParameterFields["@Parameter_Message"];
			}
		}

		/// <summary>
		/// Gets the InvoiceBackOrder parameter field definition of Parameter_ShowAvgCost.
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
		/// Gets the InvoiceBackOrder parameter field definition of Parameter_ShowPackingSlip.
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
		/// Gets the InvoiceBackOrder parameter field definition of Parameter_Switch.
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
		/// Gets the InvoiceBackOrder parameter field definition of Parameter_TransactionGUID.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_TransactionGUID
		{
			get
			{
				return base.DataDefinition.ParameterFields["@Parameter_TransactionGUID"];
			}
		}

		/// <summary>
		/// Gets the InvoiceBackOrder parameter field definition of Parameter_TransactionStoreID.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public IParameterField Parameter_TransactionStoreID
		{
			get
			{
				return base.DataDefinition.ParameterFields["@Parameter_TransactionStoreID"];
			}
		}

		/// <summary>
		/// Gets the InvoiceBackOrder parameter field definition of Parameter_TimeZone.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public IParameterField Parameter_TimeZone
		{
			get
			{
				// The time-zone key is "@Parameter_TimeZone", matching the other invoice reports
				// but not InventoryWithOutSales.
				return base.DataDefinition.ParameterFields["@Parameter_TimeZone"];
			}
		}

		/// <summary>
		/// Gets the InvoiceBackOrder parameter field definition of Parameter_MergeDims.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public IParameterField Parameter_MergeDims
		{
			get
			{
				// Last of the eight parameter keys this report shares with Invoice and
				// InvoicePurchaseTransaction.
				return base.DataDefinition.ParameterFields["@Parameter_MergeDims"];
			}
		}
	}
}

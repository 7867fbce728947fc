/*
 * Exposes a Crystal Reports document through ReportClass, with its layout sections and input
 * parameters reachable as typed properties. The base class finds the embedded report definition by
 * ResourceName and FullResourceName, and the engine renders the sections from that definition.
 * Every section and parameter property is read-only and hidden from the designer, so their shape
 * comes from the definition and not from form code. Unlike InventoryOrderToBePosted, it carries
 * store-scope and vendor parameters instead of query parameters.
 */
namespace ReportLib.Reports
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    /// <summary>
    /// Loading, parameter handling and export all come from ReportClass; this class adds only named
    /// accessors.
    /// </summary>
    public class InventoryOrderPrintableNoDiscount : ReportClass
    {
        /// <summary>
        /// Short name of the embedded report definition, which the base class loads the report
        /// from.
        /// </summary>
        public override string ResourceName { get; set; } = "InventoryOrderPrintableNoDiscount.rpt";

        /// <summary>
        /// Settable override of the ReportClass flag; as an auto-property it reads false until
        /// assigned.
        /// </summary>
        public override bool NewGenerator { get; set; }


        /// <summary>
        /// Fully qualified name of the same embedded definition, which must match the name under
        /// which the definition is embedded in the assembly.
        /// </summary>
        public override string FullResourceName { get; set; } = "ReportLib.Reports.InventoryOrderPrintableNoDiscount.rpt";

        /// <summary>
        /// Browsable(false) keeps each section out of the Properties window, and the Hidden
        /// visibility stops the designer from writing it into generated form code. Later members
        /// repeat this pair, sometimes in the other order, which has the same effect.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1 { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2 { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3 { get; }

        /// <summary>
        /// The numbers in the DetailSection names are only identifiers, and the declaration order
        /// here does not follow them, so neither tells you where a section sits in the layout.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection7 { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection8 { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection9 { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection3 { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection4 { get; }

        /// <summary>
        /// DetailSection7, 8, 9 and 23 exist only in this report class; InventoryOrderToBePosted
        /// has none of them but adds DetailSection40 to DetailSection44.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection23 { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection24 { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection25 { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection26 { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection27 { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection28 { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section DetailSection29 { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection30 { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection31 { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section DetailSection32 { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection33 { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section DetailSection34 { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section DetailSection35 { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection36 { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection37 { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection38 { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section DetailSection39 { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section DetailSection2 { get; }

        /// <summary>
        /// Get-only auto-properties like these can be assigned only inside this class's
        /// constructors, so outside code can read a section or parameter object but never replace
        /// it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section4 { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5 { get; }

        /// <summary>
        /// The tax parameters come in three numbered pairs of a rate and a description, linked by
        /// their shared number. InventoryOrderToBePosted declares the same six.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Tax1Rate { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_Tax2Rate { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Tax3Rate { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Tax1Desc { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Tax2Desc { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Tax3Desc { get; }

        /// <summary>
        /// Parameter_Switch is also declared by InventoryOrderToBePosted; whatever it changes lives
        /// in the report definition, because this class holds no logic.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_Switch { get; }

        /// <summary>
        /// InventoryOrderID is declared by all three report classes, StoreID is shared with
        /// InventoryOrderToBePosted, and InventoryOrderStoreID is shared with InventoryOrderSplit.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_InventoryOrderID { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_StoreID { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_InventoryOrderStoreID { get; }

        /// <summary>
        /// CurrentStoreID and VendorsShowActiveOnly appear in no other report class in this set.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CurrentStoreID { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_VendorsShowActiveOnly { get; }

        /// <summary>
        /// ReportDisplayOrder and InventoryOrderID are the only two parameters that all three
        /// report classes declare.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ReportDisplayOrder { get; }
    }
}

/*
 * Exposes a Crystal Reports document through ReportClass, with typed, read-only accessors for its
 * sections and parameters. The base class loads the embedded definition named by ResourceName and
 * FullResourceName, and the engine renders the sections from it. It shares the tax, Switch, order,
 * store and display-order parameters with InventoryOrderPrintableNoDiscount. In place of that
 * class's store-scope and vendor parameters, it takes Query and QueryToDisplay.
 */
namespace ReportLib.Reports
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    /// <summary>
    /// Everything except the named accessors is inherited from ReportClass, including loading and
    /// export.
    /// </summary>
    public class InventoryOrderToBePosted : ReportClass
    {
        /// <summary>
        /// Name of the embedded definition that is loaded; a caller may assign another.
        /// </summary>
        public override string ResourceName { get; set; } = "InventoryOrderToBePosted.rpt";

        /// <summary>
        /// Settable override of the base flag, false until assigned.
        /// </summary>
        public override bool NewGenerator { get; set; }


        /// <summary>
        /// Must match the fully qualified name under which the definition is embedded in the
        /// assembly.
        /// </summary>
        public override string FullResourceName { get; set; } = "ReportLib.Reports.InventoryOrderToBePosted.rpt";

        /// <summary>
        /// Every member repeats the pair of Browsable(false) and Hidden serialization, so none
        /// shows in the Properties window or is written into designer code. The order of the two
        /// attributes varies and does not matter.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1 { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2 { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3 { get; }

        /// <summary>
        /// The section numbers are only identifiers, and this list skips 23 and runs from 24 up to
        /// 44, so gaps in the numbers mean nothing here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section DetailSection3 { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection4 { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section DetailSection24 { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section DetailSection25 { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section DetailSection26 { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection27 { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection28 { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection29 { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section DetailSection30 { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section DetailSection31 { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section DetailSection32 { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section DetailSection33 { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section DetailSection34 { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section DetailSection35 { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section DetailSection36 { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection37 { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section DetailSection38 { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section DetailSection39 { get; }

        /// <summary>
        /// DetailSection40 to DetailSection44 exist only in this report class, not in
        /// InventoryOrderPrintableNoDiscount.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section DetailSection40 { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection41 { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section DetailSection42 { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection43 { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection44 { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection2 { get; }

        /// <summary>
        /// As get-only auto-properties, the sections and parameters can be set only in a
        /// constructor of this class; callers can only read them.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section4 { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5 { get; }

        /// <summary>
        /// Three rate-and-description pairs, linked by number, identical in name to those of
        /// InventoryOrderPrintableNoDiscount.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_Tax1Rate { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Tax2Rate { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_Tax3Rate { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_Tax1Desc { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Tax2Desc { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Tax3Desc { get; }

        /// <summary>
        /// Switch is declared here and in InventoryOrderPrintableNoDiscount; its effect lives in
        /// the report definition.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_Switch { get; }

        /// <summary>
        /// InventoryOrderID is common to all three report classes, while StoreID is shared only
        /// with InventoryOrderPrintableNoDiscount.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_InventoryOrderID { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_StoreID { get; }

        /// <summary>
        /// Query and QueryToDisplay appear in no other report class in this set.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_Query { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_QueryToDisplay { get; }

        /// <summary>
        /// Declared by every report class here, along with InventoryOrderID.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ReportDisplayOrder { get; }
    }
}

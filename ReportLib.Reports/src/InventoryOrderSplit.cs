/*
 * Gives typed access to seven sections named for the Crystal Reports bands: report header, page
 * header, one group header and footer, detail, report footer and page footer. It also exposes four
 * parameters. It has no tax parameters, unlike the other two report classes.
 */
namespace ReportLib.Reports
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    public class InventoryOrderSplit : ReportClass
    {
        /// <summary>
        /// Names the embedded definition that the base class loads.
        /// </summary>
        public override string ResourceName { get; set; } = "InventoryOrderSplit.rpt";

        public override bool NewGenerator { get; set; }


        public override string FullResourceName { get; set; } = "ReportLib.Reports.InventoryOrderSplit.rpt";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section ReportHeaderSection1 { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection1 { get; }

        /// <summary>
        /// Only one group level has an accessor; GroupHeaderSection2 and GroupFooterSection2 share
        /// the number 2, which marks them as a pair.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection2 { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section DetailSection1 { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section GroupFooterSection2 { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection3 { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section PageFooterSection1 { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_InventoryOrderID { get; }

        /// <summary>
        /// InventoryOrderStoreID is shared with InventoryOrderPrintableNoDiscount, which also
        /// declares InventoryOrderID.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_InventoryOrderStoreID { get; }

        /// <summary>
        /// OnOrderOnly is declared only in this report class.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_OnOrderOnly { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_ReportDisplayOrder { get; }
    }
}

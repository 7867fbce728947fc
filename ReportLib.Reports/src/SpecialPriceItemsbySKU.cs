/*
 * Typed accessors for a Crystal layout that uses the standard band names: report header, page
 * header, one group, detail, and the matching footers. Callers get at the bands and at six
 * parameter fields through ReportClass, which does all of the work. The parameters are the only
 * way this class lets a caller shape the result, and they must be given values before the report
 * is run or exported.
 */
namespace ReportLib.Reports
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    /// <summary>
    /// Adds no logic to ReportClass. Every member either passes through to it or exposes part of
    /// the loaded layout.
    /// </summary>
    public class SpecialPriceItemsbySKU : ReportClass
    {
    
        /// <summary>
        /// Settable auto-property. The base class uses whatever name is assigned here to find the
        /// layout.
        /// </summary>
        public override string ResourceName
        {
            get;
            set;
        } = "SpecialPriceItemsbySKU.rpt";

        public override bool NewGenerator
        {
            get;
            set;
        }

        public override string FullResourceName
        {
            get;
            set;
        } = "ReportLib.Reports.SpecialPriceItemsbySKU.rpt";

        /// <summary>
        /// Hidden from the property grid and from designer serialization, so tools neither show the
        /// band nor write code for it.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection1
        {
            get;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection1
        {
            get;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1
        {
            get;
        }

        /// <summary>
        /// The detail band, printed once per record inside the group opened by GroupHeaderSection1.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection1
        {
            get;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1
        {
            get;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection1
        {
            get;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageFooterSection1
        {
            get;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_StartDate
        {
            get;
        }

        /// <summary>
        /// The same two attributes in reverse order. Attribute order has no effect.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_EndDate
        {
            get;
        }

        /// <summary>
        /// Capital ID here, unlike storeid in the special-order report, so name-based lookups must
        /// match each class.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_storeID
        {
            get;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Query
        {
            get;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_QueryToDisplay
        {
            get;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TimeZone
        {
            get;
        }
    }
}

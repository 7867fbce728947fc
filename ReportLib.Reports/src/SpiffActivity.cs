/*
 * Typed accessors for a Crystal layout with a single group level, plus six parameter fields that
 * the caller sets before running it. ReportClass does the loading, parameter binding and
 * rendering. This class only maps properties onto the layout's bands and parameters, so adding or
 * renaming a band or parameter in the layout also means changing the matching property here.
 */
namespace ReportLib.Reports
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    /// <summary>
    /// Holds no logic of its own. It relies entirely on ReportClass for execution and export.
    /// </summary>
    public class SpiffActivity : ReportClass
    {
    
        /// <summary>
        /// Settable override. The base class locates the layout from whatever value is stored here.
        /// </summary>
        public override string ResourceName
        {
            get;
            set;
        } = "SpiffActivity.rpt";

        public override bool NewGenerator
        {
            get;
            set;
        }

        public override string FullResourceName
        {
            get;
            set;
        } = "ReportLib.Reports.SpiffActivity.rpt";

        /// <summary>
        /// Hidden from the property grid and from designer code generation, like every accessor in
        /// this class.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection5
        {
            get;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection1
        {
            get;
        }

        /// <summary>
        /// The single group is bounded by this header and GroupFooterSection1, which print once per
        /// group value.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1
        {
            get;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection4
        {
            get;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1
        {
            get;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection6
        {
            get;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection3
        {
            get;
        }

        /// <summary>
        /// Spelled storeID here, so name-based matching must use this exact form rather than the
        /// storeid or StoreID used elsewhere.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_storeID
        {
            get;
        }

        /// <summary>
        /// Attribute order differs from its neighbours, with no effect.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_StartDate
        {
            get;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_EndDate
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

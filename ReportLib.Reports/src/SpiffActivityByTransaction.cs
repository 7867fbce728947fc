/*
 * Typed accessors for a Crystal layout with two nested group levels and six caller-set parameter
 * fields. The properties follow band order: header bands, the outer then inner group header, the
 * detail band, the inner then outer group footer, and the footer bands. ReportClass does all
 * loading, binding and rendering. This class only names those pieces so callers can reach them
 * without string lookups.
 */
namespace ReportLib.Reports
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    /// <summary>
    /// Derives from ReportClass and adds typed accessors only, with no logic.
    /// </summary>
    public class SpiffActivityByTransaction : ReportClass
    {
    
        /// <summary>
        /// Settable override. The base class reads this name back to locate the layout.
        /// </summary>
        public override string ResourceName
        {
            get;
            set;
        } = "SpiffActivityByTransaction.rpt";

        public override bool NewGenerator
        {
            get;
            set;
        }

        public override string FullResourceName
        {
            get;
            set;
        } = "ReportLib.Reports.SpiffActivityByTransaction.rpt";

        /// <summary>
        /// Hidden from the property grid and from designer serialization, as is every accessor
        /// here.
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
        /// Outer group header. Crystal numbers groups from the outermost, so group 1 encloses group
        /// 2.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1
        {
            get;
        }

        /// <summary>
        /// Inner group header, printed once per value of the inner group inside each outer group.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection2
        {
            get;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection4
        {
            get;
        }

        /// <summary>
        /// Footers close in reverse order: the inner group 2 ends before the outer group 1 does.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection2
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
        /// Spelled storeID. Matching parameters by name must use this exact casing.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_storeID
        {
            get;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

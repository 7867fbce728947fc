/*
 * Typed wrapper around a Crystal layout that exposes only its six bands and no parameter fields.
 * The caller therefore passes no inputs through this class, and all processing stays in
 * ReportClass.
 */
namespace ReportLib.Reports
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    /// <summary>
    /// Its only members are resource overrides and section accessors. Nothing here changes how the
    /// base class runs the report.
    /// </summary>
    public class SpecialSettings : ReportClass
    {
    
        /// <summary>
        /// Auto-property override, so the base class gets back exactly the name that was set.
        /// </summary>
        public override string ResourceName
        {
            get;
            set;
        } = "SpecialSettings.rpt";

        public override bool NewGenerator
        {
            get;
            set;
        }

        public override string FullResourceName
        {
            get;
            set;
        } = "ReportLib.Reports.SpecialSettings.rpt";

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection5
        {
            get;
        }

        /// <summary>
        /// Attribute order is reversed from its neighbours, with no change in effect.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section TSection1
        {
            get;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection2
        {
            get;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section TSection4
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
    }
}

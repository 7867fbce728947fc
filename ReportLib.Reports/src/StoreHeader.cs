/*
 * Typed accessors for a Crystal layout built from three report header bands, three report footer
 * bands, a page header and footer, and a detail band. The only caller input is a single store
 * parameter, with no date or time-zone parameters. All execution and rendering stays in
 * ReportClass, and this class just names the layout's bands and its one parameter.
 */
namespace ReportLib.Reports
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    /// <summary>
    /// Adds typed accessors to ReportClass and contains no logic.
    /// </summary>
    public class StoreHeader : ReportClass
    {
    
        /// <summary>
        /// Settable auto-property override. The base class reads the stored name to find the
        /// layout.
        /// </summary>
        public override string ResourceName
        {
            get;
            set;
        } = "StoreHeader.rpt";

        public override bool NewGenerator
        {
            get;
            set;
        }

        public override string FullResourceName
        {
            get;
            set;
        } = "ReportLib.Reports.StoreHeader.rpt";

        /// <summary>
        /// First of three report header bands, numbered in the order they print at the start of the
        /// report.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection1
        {
            get;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection2
        {
            get;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection3
        {
            get;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection1
        {
            get;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection1
        {
            get;
        }

        /// <summary>
        /// First of three report footer bands, printed in numbered order at the end of the report.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection1
        {
            get;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection2
        {
            get;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection3
        {
            get;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageFooterSection1
        {
            get;
        }

        /// <summary>
        /// Spelled StoreID, with a capital S, unlike the other classes, so name-based matching must
        /// use this exact form.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_StoreID
        {
            get;
        }
    }
}

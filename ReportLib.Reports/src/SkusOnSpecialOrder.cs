/*
 * Gives one Crystal Reports layout a strongly typed face, so calling code reaches its bands and
 * parameters through properties instead of looking them up by name. All behaviour comes from the
 * ReportClass base. The three overridden resource properties identify the layout and how it is
 * generated. The Section properties mirror the layout's bands, and the IParameterField properties
 * are the inputs a caller fills in before the report runs.
 */
namespace ReportLib.Reports
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    /// <summary>
    /// Derives from ReportClass, which does the loading, parameter handling, data binding and
    /// export; this class adds nothing but typed accessors.
    /// </summary>
    public class SkusOnSpecialOrder : ReportClass
    {
    
        /// <summary>
        /// A plain auto-property replaces the base implementation, so the base class reads back
        /// this report's definition name, or what a caller last assigned.
        /// </summary>
        public override string ResourceName
        {
            get;
            set;
        } = "SkusOnSpecialOrder.rpt";

        public override bool NewGenerator
        {
            get;
            set;
        }

        public override string FullResourceName
        {
            get;
            set;
        } = "ReportLib.Reports.SkusOnSpecialOrder.rpt";

        /// <summary>
        /// Browsable(false) keeps the section out of the property grid, and Hidden stops the
        /// designer from writing it into generated code. Every accessor below uses the same pair.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection5
        {
            // Get-only, so no caller can swap the section; any value has to come from inside this
            // class.
            get;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection1
        {
            get;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection2
        {
            get;
        }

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
        public Section DetailSection2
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
        /// Spelled storeid here, while the other report classes use storeID or StoreID, so code
        /// that matches parameters by name across reports must use each exact spelling.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_storeid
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

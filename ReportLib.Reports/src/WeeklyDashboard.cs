/*
 * Typed ReportClass wrapper for a weekly dashboard report, which has the largest parameter set
 * here with nine inputs. All seven section accessors look up their section by name in
 * ReportDefinition.Sections, so none relies on Section members. The nine parameters are read from
 * ParameterFields by position. Both the names and the positions must match the report definition
 * for callers to reach the right fields.
 */
namespace ReportLib.Reports
{
    using System.ComponentModel;
    using System.Drawing.Printing;

    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;


    /// <summary>
    /// Summary description for WeeklyDashboard.
    /// </summary>
    public partial class WeeklyDashboard : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        #region Report Specific Properties.

        /// <summary>
        /// These are pass-throughs to backing fields, so the base class reads back exactly what was
        /// assigned.
        /// </summary>
        public override string ResourceName
        {
            get { return resourceName; }
            set { resourceName = value; }
        }

        public override bool NewGenerator
        {
            get { return newGenerator; }
            set { newGenerator = value; }
        }

        public override string FullResourceName
        {
            get { return fullResourceName; }
            set { fullResourceName = value; }
        }

        #endregion
        #region Constructors and Destructors
        /// <summary>
        /// The body is empty, so construction is left to the base ReportClass.
        /// </summary>
        public WeeklyDashboard()
        {}


        #endregion


        /// <summary>
        /// Every section here is fetched by name on each access, so a section renamed or removed in
        /// the report leaves its getter unable to find it. The accessors are hidden from the
        /// property grid and from designer serialization because the value is read from the loaded
        /// report.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection1
        {
            get { return ReportDefinition.Sections["ReportHeaderSection1"]; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection1
        {
            get { return ReportDefinition.Sections["PageHeaderSection1"]; }
        }
        /// <summary>
        /// Three detail sections are exposed: DetailSection1, DetailSection4 and DetailSection5.
        /// Lookups use the exact names, so the numbers need not be consecutive.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection1
        {
            get { return ReportDefinition.Sections["DetailSection1"]; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection4
        {
            get { return ReportDefinition.Sections["DetailSection4"]; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection5
        {
            get { return ReportDefinition.Sections["DetailSection5"]; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection1
        {
            get { return ReportDefinition.Sections["ReportFooterSection1"]; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageFooterSection1
        {
            get { return ReportDefinition.Sections["PageFooterSection1"]; }
        }


        #region Exposed Report Parameters

		/// <summary>
		/// The order differs from the invoice reports: storeID comes first at 0, then StartDate 1,
		/// EndDate 2, Query 3, QueryToDisplay 4, TimeZone 5, By 6, Best 7 and Worst 8. Copying an
		/// index from another report class would pick the wrong field.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_storeID
		{
			get
			{
				return ParameterFields[0];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_StartDate
		{
			get
			{
				return ParameterFields[1];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_EndDate
		{
			get
			{
				return ParameterFields[2];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Query
		{
			get
			{
				return ParameterFields[3];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_QueryToDisplay
		{
			get
			{
				return ParameterFields[4];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_TimeZone
		{
			get
			{
				return ParameterFields[5];
			}
		}
		/// <summary>
		/// This is Parameter_By with a capital B, unlike Parameter_by in the contact list report,
		/// so callers must use the exact spelling of each class.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_By
		{
			get
			{
				return ParameterFields[6];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Best
		{
			get
			{
				return ParameterFields[7];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Worst
		{
			get
			{
				return ParameterFields[8];
			}
		}
		
        #endregion
	}
}

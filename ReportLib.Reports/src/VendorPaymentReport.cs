/*
 * Typed ReportClass wrapper for a vendor payment report, exposing eight sections and six input
 * parameters. The parameters cover the date range, store, query, displayed query and time zone.
 * Section accessors either forward to Section members or look up the group sections by name in
 * ReportDefinition.Sections. Parameters are read from ParameterFields by position, in the same
 * order as the invoice list and summary.
 */
namespace ReportLib.Reports
{
    using System.ComponentModel;
    using System.Drawing.Printing;

    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;


    /// <summary>
    /// Summary description for VendorPaymentReport.
    /// </summary>
    public partial class VendorPaymentReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        #region Report Specific Properties.

        /// <summary>
        /// These are plain pass-throughs to backing fields, so the base class sees exactly what was
        /// last set.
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
        public VendorPaymentReport()
        {}


        #endregion


        /// <summary>
        /// These are hidden from the property grid and from designer serialization because each
        /// section is taken from the loaded report.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection5
        {
            get { return Section5; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection1
        {
            get { return Section1; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection2
        {
            get { return Section2; }
        }
        /// <summary>
        /// The group header and footer are fetched by name on each access. They depend on the
        /// report keeping the names GroupHeaderSection1 and GroupFooterSection1.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1
        {
            get { return ReportDefinition.Sections["GroupHeaderSection1"]; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection4
        {
            get { return Section4; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1
        {
            get { return ReportDefinition.Sections["GroupFooterSection1"]; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection6
        {
            get { return Section6; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection3
        {
            get { return Section3; }
        }


        #region Exposed Report Parameters

		/// <summary>
		/// The positions are fixed: StartDate 0, EndDate 1, storeID 2, Query 3, QueryToDisplay 4
		/// and TimeZone 5. Moving a parameter in the report shifts each later index. For example,
		/// inserting a parameter at index 2 would make Parameter_storeID return the new parameter
		/// and Parameter_Query return storeID.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_StartDate
		{
			get
			{
				return ParameterFields[0];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_EndDate
		{
			get
			{
				return ParameterFields[1];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_storeID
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
		
        #endregion
	}
}

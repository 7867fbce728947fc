/*
 * Gives typed access to the sections and six input parameters of a vendor invoice list report
 * built on ReportClass. Callers fill the date range, store, query, display text and time zone
 * through the Parameter_ properties, which read ParameterFields by index. The section properties
 * either forward to Section members or look sections up in ReportDefinition.Sections by name. Both
 * kinds of lookup are tied to the current report layout.
 */
namespace ReportLib.Reports
{
    using System.ComponentModel;
    using System.Drawing.Printing;

    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;


    /// <summary>
    /// Summary description for VendorInvoiceList.
    /// </summary>
    public partial class VendorInvoiceList : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        #region Report Specific Properties.

        /// <summary>
        /// These are straight pass-throughs to backing fields, so the base class sees exactly the
        /// value last set.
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
        public VendorInvoiceList()
        {}


        #endregion


        /// <summary>
        /// These accessors are hidden from the property grid and from designer serialization
        /// because each value comes from the loaded report.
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
        /// PageHeaderSection2 and the two group sections are found by name, so renaming them in the
        /// report breaks these getters. The TSection accessors are not affected by a rename.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection2
        {
            get { return ReportDefinition.Sections["PageHeaderSection2"]; }
        }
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
		/// The index order is StartDate 0, EndDate 1, storeID 2, Query 3, QueryToDisplay 4 and
		/// TimeZone 5, and it must match the report's parameter order. It differs from the contact
		/// list report, where storeID is at 0, so indices cannot be copied between classes.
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
		/// <summary>
		/// TimeZone reads the highest index, 5, so it is the first getter affected if the report
		/// has fewer than six parameters.
		/// </summary>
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

/*
 * Presents a vendor invoice summary report as a typed ReportClass with six section handles and six
 * positional parameters. Unlike the list and payment reports, it exposes no group or named page
 * sections. Every section accessor forwards to a Section member, so none depends on a section
 * name. Parameters read ParameterFields by index in the same order as the invoice list.
 */
namespace ReportLib.Reports
{
    using System.ComponentModel;
    using System.Drawing.Printing;

    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;


    /// <summary>
    /// Summary description for VendorInvoiceSummary.
    /// </summary>
    public partial class VendorInvoiceSummary : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        #region Report Specific Properties.

        /// <summary>
        /// These are pass-throughs to backing fields, so the base class reads back exactly what was
        /// last assigned.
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
        public VendorInvoiceSummary()
        {}


        #endregion


        /// <summary>
        /// These are kept out of the property grid and out of designer serialization because the
        /// sections belong to the loaded report.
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
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection4
        {
            get { return Section4; }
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
		/// The positions are StartDate 0, EndDate 1, storeID 2, Query 3, QueryToDisplay 4 and
		/// TimeZone 5. They must follow the report's own parameter order, because a moved parameter
		/// shifts every later getter onto the wrong field.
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
		/// <summary>
		/// QueryToDisplay sits right after Query at index 4 here, as it does in the other reports
		/// with dates.
		/// </summary>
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

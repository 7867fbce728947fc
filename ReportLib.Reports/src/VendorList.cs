/*
 * Typed ReportClass wrapper for a vendor list report, giving named handles on its six sections and
 * four input parameters. Sections come straight from Section members. Parameters come from
 * ParameterFields by position, and none of them is a date range or time zone.
 */
namespace ReportLib.Reports
{
    using System.ComponentModel;
    using System.Drawing.Printing;

    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;


    /// <summary>
    /// Summary description for VendorList.
    /// </summary>
    public partial class VendorList : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        #region Report Specific Properties.

        /// <summary>
        /// These are pass-throughs to backing fields, so the value set is the value the base class
        /// reads.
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
        /// The body is empty, so setup is left to the base ReportClass constructor.
        /// </summary>
        public VendorList()
        {}


        #endregion


        /// <summary>
        /// These are hidden from the property grid and from designer serialization because each
        /// section is read from the loaded report.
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
		/// The order is storeID 0, Query 1, QueryToDisplay 2 and VendorsShowActiveOnly 3. With no
		/// date parameters, Query lands at index 1 rather than 3 as in the invoice reports, so
		/// indices cannot be copied between report classes.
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
		public IParameterField Parameter_Query
		{
			get
			{
				return ParameterFields[1];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_QueryToDisplay
		{
			get
			{
				return ParameterFields[2];
			}
		}
		/// <summary>
		/// VendorsShowActiveOnly is the last field, at index 3. If a parameter were inserted ahead
		/// of it in the report, this getter would return the new parameter instead.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_VendorsShowActiveOnly
		{
			get
			{
				return ParameterFields[3];
			}
		}
		
        #endregion

	}
}

/*
 * Wraps a vendor contact list report as a typed ReportClass, giving named handles on its sections
 * and on its four input parameters: storeID, by, Query and QueryToDisplay. Code that fills the
 * report can then set these values without knowing their positions. Some sections come from
 * Section members and the group sections come by name from ReportDefinition.Sections. Parameters
 * come from ParameterFields by position. Both kinds of lookup depend on the report layout staying
 * as these accessors assume.
 */
namespace ReportLib.Reports
{
    using System.ComponentModel;
    using System.Drawing.Printing;

    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;

    /// <summary>
    /// Summary description for VendorContactListBy.
    /// </summary>
    public partial class VendorContactListBy : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        #region Report Specific Properties.

        /// <summary>
        /// ResourceName, NewGenerator and FullResourceName are plain overrides over backing fields.
        /// Whatever a caller stores is exactly what the base class reads back, and nothing checks
        /// the value.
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
        /// The body is empty, so all setup comes from the base ReportClass constructor.
        /// </summary>
        public VendorContactListBy()
        {}


        #endregion


        /// <summary>
        /// Browsable(false) keeps these accessors off the property grid, and Hidden stops the
        /// designer from writing them into code. Each value is read from the loaded report, not set
        /// at design time.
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
        /// Unlike the TSection accessors, the group sections are looked up by name on every access.
        /// They depend on the report definition keeping the names GroupHeaderSection1 and
        /// GroupFooterSection1.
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
		/// Parameters are fetched by position, not by name: index 0 must be storeID, 1 by, 2 Query
		/// and 3 QueryToDisplay in the report's own parameter order. If a parameter is added or
		/// moved in the report, these getters return whatever field now sits at their index.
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
		public IParameterField Parameter_by
		{
			get
			{
				return ParameterFields[1];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Query
		{
			get
			{
				return ParameterFields[2];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_QueryToDisplay
		{
			get
			{
				return ParameterFields[3];
			}
		}
		
        #endregion
    }
}

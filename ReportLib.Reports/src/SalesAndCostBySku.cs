/*
 * Gives typed access to the Crystal Reports definition SalesAndCostBySku.rpt through named section
 * and parameter properties. It derives from ReportClass, which uses the resource name properties
 * to locate the definition. Every getter performs a fresh exact-name lookup, sections in
 * ReportDefinition.Sections and parameters in DataDefinition.ParameterFields, and stores nothing.
 * Entity name is group #1 here and segment path is group #3. Besides the parameters shared with
 * the sales analysis reports, it reads an extra "vOrderBy" field.
 */
namespace ReportLib.Reports
{
	#region Using directives
using System;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using System.Drawing.Printing;

	#endregion Using directives

    /// <summary>
    /// All members read from this instance's base report, so nothing is shared between instances.
    /// </summary>
    public class SalesAndCostBySku : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
		#region Constructor

        /// <summary>
        /// The body is empty and loading comes from ReportClass.
        /// </summary>
        public SalesAndCostBySku()
        {
        }

		#endregion Constructor

		#region Overriden Properties
        
		/// <summary>Gets full name of the report definition file.  It is the NamespacePRptfileName.</summary>
		public override string ResourceName
		{
			// This bare file name is the key for locating the definition and must stay equal to
			// FullResourceName.
			get { return @"SalesAndCostBySku.rpt"; }
			// Assignments are discarded without error.
			set {  /* Do nothing, this is read only*/ }
		}
        public override Boolean NewGenerator
        {
            // This always returns true, and its setter ignores assignments.
            get { return true; }
            set {  /* Do nothing, this is read only*/ }
        }
       

		/// <summary>Gets full name of the report definition file.  It is the PathNamespacePRptfileName.</summary>
		public override string FullResourceName
		{
			// This returns the same string as ResourceName.
			get { return @"SalesAndCostBySku.rpt"; }
			set {  /* Do nothing, this is read only*/ }
		}


		#endregion Overriden Properties

		#region Exposed Report Sections
		/// <summary>Gets Section "Group #5 Header" of the report.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection5
		{
			// The lookup is by exact name. The numeral in the property name is not used.
			get { return this.ReportDefinition.Sections["Group #5 Header"];}
		}

		/// <summary>Gets Section "Export Print Date Time" of the report.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection1
		{
			get { return this.ReportDefinition.Sections["Export Print Date Time"];}
		}

		/// <summary>Gets Section "Page Footer" of the report.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection2
		{
			get { return this.ReportDefinition.Sections["Page Footer"];}
		}

		/// <summary>Gets Section "GroupHeader #1: {vSAM_Entity.EntityName}" of the report.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
		{
			// Entity name is group #1 in this report, while the sales analysis reports place it at
			// #2.
			get { return this.ReportDefinition.Sections["GroupHeader #1: {vSAM_Entity.EntityName}"];}
		}

		/// <summary>Gets Section "GroupHeader #3: {v_SAM_RetailItem.RetailItemSegPath}" of the report.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3
		{
			// The key holds the segment path field reference in braces and must match the .rpt
			// exactly.
			get { return this.ReportDefinition.Sections["GroupHeader #3: {v_SAM_RetailItem.RetailItemSegPath}"];}
		}

		/// <summary>Gets Section "Group #4 Header" of the report.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection4
		{
			// This is separate from any "GroupHeader #4: {...}" section and is keyed by "Group #4
			// Header".
			get { return this.ReportDefinition.Sections["Group #4 Header"];}
		}

		/// <summary>Gets Section "GroupFooter #1" of the report.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
		{
			// This is the only group footer exposed in this class, and its key is "GroupFooter
			// #1".
			get { return this.ReportDefinition.Sections["GroupFooter #1"];}
		}

		/// <summary>Gets Section "[Grand Total]" of the report.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection6
		{
			// The brackets are part of the literal section name.
			get { return this.ReportDefinition.Sections["[Grand Total]"];}
		}

		/// <summary>Gets Section "Details" of the report.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection3
		{
			get { return this.ReportDefinition.Sections["Details"];}
		}


		#endregion Exposed Report Sections

		#region Exposed Report Parameters
		/// <summary>Exposed Report Parameter storeID</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_storeID
		{
			get
			{
				// Parameters are looked up by exact name on every access, so a rename in the .rpt
				// requires changing these strings.
				return this.DataDefinition.ParameterFields["storeID"];
			}
		}

		/// <summary>Exposed Report Parameter StartDate</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_StartDate
		{
			get
			{
				return this.DataDefinition.ParameterFields["StartDate"];
			}
		}

		/// <summary>Exposed Report Parameter EndDate</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_EndDate
		{
			get
			{
				return this.DataDefinition.ParameterFields["EndDate"];
			}
		}

		/// <summary>Exposed Report Parameter pBy</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_by
		{
			get
			{
				// The report's field is "pBy".
				return this.DataDefinition.ParameterFields["pBy"];
			}
		}

		/// <summary>Exposed Report Parameter pvQuery</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Query
		{
			get
			{
				// This reads "pvQuery", which is distinct from "vQueryToDisplay".
				return this.DataDefinition.ParameterFields["pvQuery"];
			}
		}

		/// <summary>Exposed Report Parameter vQueryToDisplay</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_QueryToDisplay
		{
			get
			{
				return this.DataDefinition.ParameterFields["vQueryToDisplay"];
			}
		}

		/// <summary>Exposed Report Parameter TimeZone</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_TimeZone
		{
			get
			{
				// The name is matched as written, "TimeZone".
				return this.DataDefinition.ParameterFields["TimeZone"];
			}
		}

		/// <summary>Exposed Report Parameter vOrderBy</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_orderby
		{
			get
			{
				// The property Parameter_orderby reads the field named "vOrderBy", and this
				// parameter appears only in this report.
				return this.DataDefinition.ParameterFields["vOrderBy"];
			}
		}
		#endregion Exposed Report Parameters
    }
}

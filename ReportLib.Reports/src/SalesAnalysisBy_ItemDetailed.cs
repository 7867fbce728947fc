/*
 * Gives typed access to the Crystal Reports definition SalesAnalysisBy_ItemDetailed.rpt through
 * named section and parameter properties. It derives from ReportClass, which locates the
 * definition through the resource name properties. Each section getter does a fresh name lookup in
 * ReportDefinition.Sections, and each parameter getter does the same in
 * DataDefinition.ParameterFields. Its group layout differs from the other sales analysis reports:
 * entity name is group #2, EntityDayReportGrouping is group #5, and the item name and segment path
 * are groups #3 and #4. CachedSalesAnalysisBy_ItemDetailed creates instances of this class.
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
    /// The getters hold no state and return objects owned by the base report. Two instances
    /// therefore never share sections or parameter fields.
    /// </summary>
    public class SalesAnalysisBy_ItemDetailed : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
		#region Constructor

        /// <summary>
        /// The body is empty and all loading comes from ReportClass. The parameterless form is what
        /// CreateReport in the cached wrapper calls.
        /// </summary>
        public SalesAnalysisBy_ItemDetailed()
        {
        }

		#endregion Constructor

		#region Overriden Properties
        
		/// <summary>Gets full name of the report definition file.  It is the NamespacePRptfileName.</summary>
		public override string ResourceName
		{
			// This is a bare file name and acts as the lookup key for the definition. It must
			// change in step with FullResourceName if the .rpt is renamed.
			get { return @"SalesAnalysisBy_ItemDetailed.rpt"; }
			// Assignments are ignored without error, so the value stays fixed.
			set {  /* Do nothing, this is read only*/ }
		}
        public override Boolean NewGenerator
        {
            // This is always true, and assignments are discarded.
            get { return true; }
            set {  /* Do nothing, this is read only*/ }
        }
       

		/// <summary>Gets full name of the report definition file.  It is the PathNamespacePRptfileName.</summary>
		public override string FullResourceName
		{
			// This returns the same string as ResourceName.
			get { return @"SalesAnalysisBy_ItemDetailed.rpt"; }
			set {  /* Do nothing, this is read only*/ }
		}


		#endregion Overriden Properties

		#region Exposed Report Sections
		/// <summary>Gets Section "Group #5 Header" of the report.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection5
		{
			// The lookup is by exact section name on every call. The numeral in the property name
			// is not part of the key.
			get { return this.ReportDefinition.Sections["Group #5 Header"];}
		}

		/// <summary>Gets Section "Export Print Date Time" of the report.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection1
		{
			// The key is the literal section name "Export Print Date Time".
			get { return this.ReportDefinition.Sections["Export Print Date Time"];}
		}

		/// <summary>Gets Section "Page Footer" of the report.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection2
		{
			get { return this.ReportDefinition.Sections["Page Footer"];}
		}

		/// <summary>Gets Section "GroupHeader #2: {vSAM_Entity.EntityName}" of the report.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
		{
			// In this report the entity name grouping is group #2. The key includes the field
			// reference in braces and must match the .rpt exactly.
			get { return this.ReportDefinition.Sections["GroupHeader #2: {vSAM_Entity.EntityName}"];}
		}

		/// <summary>Gets Section "GroupHeader #5: {vSAM_Entity.EntityDayReportGrouping}" of the report.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection5
		{
			// This is the header for the EntityDayReportGrouping field. That grouping exists as
			// group #5 here but is group #4 in SalesAnalysisBy_ItemSummary, so keys cannot be
			// copied between the two classes.
			get { return this.ReportDefinition.Sections["GroupHeader #5: {vSAM_Entity.EntityDayReportGrouping}"];}
		}

		/// <summary>Gets Section "GroupHeader #3: {v_SAM_RetailItem.RetailItemName}" of the report.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3
		{
			// The item name grouping is group #3 here, whereas SalesAnalysisBy_Item uses group #2
			// for the same field.
			get { return this.ReportDefinition.Sections["GroupHeader #3: {v_SAM_RetailItem.RetailItemName}"];}
		}

		/// <summary>Gets Section "GroupHeader #4: {v_SAM_RetailItem.RetailItemSegPath}" of the report.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection4
		{
			// This is the segment path header, which is group #4 in this report.
			get { return this.ReportDefinition.Sections["GroupHeader #4: {v_SAM_RetailItem.RetailItemSegPath}"];}
		}

		/// <summary>Gets Section "Group #4 Header" of the report.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection4
		{
			// This is separate from GroupHeaderSection4: "Group #4 Header" and "GroupHeader #4:
			// {...}" are different names.
			get { return this.ReportDefinition.Sections["Group #4 Header"];}
		}

		/// <summary>Gets Section "GroupFooter #1" of the report.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
		{
			get { return this.ReportDefinition.Sections["GroupFooter #1"];}
		}

		/// <summary>Gets Section "GroupFooter #4" of the report.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection4
		{
			// This footer is exposed only in this report among the item reports, and its key is
			// "GroupFooter #4".
			get { return this.ReportDefinition.Sections["GroupFooter #4"];}
		}

		/// <summary>Gets Section "GroupFooter #3" of the report.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2
		{
			// The property ends in 2 but the key is "GroupFooter #3". The string decides which
			// section is returned.
			get { return this.ReportDefinition.Sections["GroupFooter #3"];}
		}

		/// <summary>Gets Section "[Grand Total]" of the report.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection6
		{
			// The brackets are matched literally as part of the name.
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
				// Every parameter is looked up by name on every access. Renaming a parameter in
				// the .rpt means changing the string here.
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
				// The report's field is "pBy", not "by" as the property name suggests.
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
				// This reads "pvQuery", which is distinct from "vQueryToDisplay" below.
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
				// This is a separate parameter field from pvQuery.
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
		#endregion Exposed Report Parameters
    }
}

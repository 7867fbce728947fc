/*
 * Gives typed access to the Crystal Reports definition SalesAnalysisBy_ItemSummary.rpt through
 * named section and parameter properties. It derives from ReportClass, which uses the resource
 * name properties to locate the definition. Each getter does a new lookup by exact name, sections
 * in ReportDefinition.Sections and parameters in DataDefinition.ParameterFields, and stores
 * nothing. In this report entity name is group #2, item name is group #3 and
 * EntityDayReportGrouping is group #4. CachedSalesAnalysisBy_ItemSummary creates instances of this
 * class.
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
    /// All members read from the base report's loaded definition, so results are specific to this
    /// instance.
    /// </summary>
    public class SalesAnalysisBy_ItemSummary : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
		#region Constructor

        /// <summary>
        /// The body is empty because loading is left to ReportClass. The cached wrapper depends on
        /// this parameterless form.
        /// </summary>
        public SalesAnalysisBy_ItemSummary()
        {
        }

		#endregion Constructor

		#region Overriden Properties
        
		/// <summary>Gets full name of the report definition file.  It is the NamespacePRptfileName.</summary>
		public override string ResourceName
		{
			// This bare file name is the key for finding the definition and matches
			// FullResourceName.
			get { return @"SalesAnalysisBy_ItemSummary.rpt"; }
			// Assignments are silently dropped, so the value stays fixed.
			set {  /* Do nothing, this is read only*/ }
		}
        public override Boolean NewGenerator
        {
            // This always returns true, and its setter discards assignments.
            get { return true; }
            set {  /* Do nothing, this is read only*/ }
        }
       

		/// <summary>Gets full name of the report definition file.  It is the PathNamespacePRptfileName.</summary>
		public override string FullResourceName
		{
			// This returns the same string as ResourceName.
			get { return @"SalesAnalysisBy_ItemSummary.rpt"; }
			set {  /* Do nothing, this is read only*/ }
		}


		#endregion Overriden Properties

		#region Exposed Report Sections
		/// <summary>Gets Section "Group #5 Header" of the report.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection5
		{
			// The lookup is by the exact section name. The numeral in the property name is not
			// used.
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

		/// <summary>Gets Section "GroupHeader #2: {vSAM_Entity.EntityName}" of the report.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
		{
			// The entity name grouping is group #2 here, and the braces and field reference are
			// part of the key.
			get { return this.ReportDefinition.Sections["GroupHeader #2: {vSAM_Entity.EntityName}"];}
		}

		/// <summary>Gets Section "GroupHeader #3: {v_SAM_RetailItem.RetailItemName}" of the report.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3
		{
			// The item name grouping is group #3 in this report.
			get { return this.ReportDefinition.Sections["GroupHeader #3: {v_SAM_RetailItem.RetailItemName}"];}
		}

		/// <summary>Gets Section "GroupHeader #4: {vSAM_Entity.EntityDayReportGrouping}" of the report.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection4
		{
			// The property is named GroupHeaderSection4 as in SalesAnalysisBy_Item, but here the
			// key groups on EntityDayReportGrouping, not on RetailItemID.
			get { return this.ReportDefinition.Sections["GroupHeader #4: {vSAM_Entity.EntityDayReportGrouping}"];}
		}

		/// <summary>Gets Section "Group #4 Header" of the report.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection4
		{
			// This name is distinct from "GroupHeader #4: {...}", so it returns a different
			// section from GroupHeaderSection4.
			get { return this.ReportDefinition.Sections["Group #4 Header"];}
		}

		/// <summary>Gets Section "GroupFooter #1" of the report.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
		{
			get { return this.ReportDefinition.Sections["GroupFooter #1"];}
		}

		/// <summary>Gets Section "GroupFooter #3" of the report.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2
		{
			// The property ends in 2 while the key is "GroupFooter #3". The key decides what is
			// returned.
			get { return this.ReportDefinition.Sections["GroupFooter #3"];}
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
				// Parameters are looked up by exact name on every access, and the string must
				// track the report's parameter name.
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
				// The report's parameter is "pBy", and the property name differs from it.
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
				// This reads "pvQuery", which is a different field from "vQueryToDisplay".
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
		#endregion Exposed Report Parameters
    }
}

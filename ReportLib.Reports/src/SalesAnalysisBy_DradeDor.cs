/*
 * Gives typed access to the Crystal Reports definition SalesAnalysisBy_DradeDor.rpt through named
 * section and parameter properties. It derives from ReportClass, which locates the definition
 * through the resource name properties. Sections are fetched by exact name from
 * ReportDefinition.Sections and parameters from DataDefinition.ParameterFields, with a new lookup
 * on every access and nothing stored. Its group headers use the data sources Ralridex_Active and
 * StockItem_DataByDay rather than the views used by the other sales analysis reports, so their
 * keys differ. CachedSalesAnalysisBy_DradeDor creates instances of this class.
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
    /// Each getter returns an object owned by this instance's base report.
    /// </summary>
    public class SalesAnalysisBy_DradeDor : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
		#region Constructor

        /// <summary>
        /// The body is empty and loading is left to ReportClass. CreateReport in the cached wrapper
        /// calls this parameterless form.
        /// </summary>
        public SalesAnalysisBy_DradeDor()
        {
        }

		#endregion Constructor

		#region Overriden Properties
        
		/// <summary>Gets full name of the report definition file.  It is the NamespacePRptfileName.</summary>
		public override string ResourceName
		{
			// This bare file name is the lookup key for the definition and must match
			// FullResourceName.
			get { return @"SalesAnalysisBy_DradeDor.rpt"; }
			// Assignments are ignored without error.
			set {  /* Do nothing, this is read only*/ }
		}
        public override Boolean NewGenerator
        {
            // This always returns true, and its setter drops assignments.
            get { return true; }
            set {  /* Do nothing, this is read only*/ }
        }
       

		/// <summary>Gets full name of the report definition file.  It is the PathNamespacePRptfileName.</summary>
		public override string FullResourceName
		{
			// This returns the same string as ResourceName.
			get { return @"SalesAnalysisBy_DradeDor.rpt"; }
			set {  /* Do nothing, this is read only*/ }
		}


		#endregion Overriden Properties

		#region Exposed Report Sections
		/// <summary>Gets Section "Group #5 Header" of the report.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection5
		{
			// The lookup is by exact name. The numeral in the property name is not part of the
			// key.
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

		/// <summary>Gets Section "GroupHeader #2: {Ralridex_Active.EntityName}" of the report.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
		{
			// The key includes the field reference {Ralridex_Active.EntityName} and must match the
			// .rpt exactly.
			get { return this.ReportDefinition.Sections["GroupHeader #2: {Ralridex_Active.EntityName}"];}
		}

		/// <summary>Gets Section "GroupHeader #3" of the report.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3
		{
			// The key is the full header name, including the nested field reference in braces, and
			// must be copied character for character if the .rpt changes.
			get { return this.ReportDefinition.Sections["GroupHeader #3: {StockItem_DataByDay.spStockReportSummaryRobinData.RetailItemName}"];}
		}

		/// <summary>Gets Section "Group #4 Header" of the report.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection4
		{
			// No "GroupHeader #4: {...}" section is exposed in this class. This key is the
			// separately named "Group #4 Header".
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
			// The property ends in 2 but returns the section named "GroupFooter #3".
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
				// Each parameter is fetched by exact name on every access, so the strings must
				// follow any rename in the .rpt.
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
				// The report's field is named "pBy".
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
				// This reads "pvQuery", which is separate from "vQueryToDisplay" below.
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

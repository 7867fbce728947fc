/*
 * Gives typed access to the Crystal Reports definition SalesAnalysisBy_Item.rpt, so callers can
 * reach its sections and parameter fields through named properties instead of string lookups. The
 * class derives from ReportClass, and the base class reads the resource name properties to locate
 * the .rpt definition. The section getters read from the base ReportDefinition and the parameter
 * getters from the base DataDefinition. No field holds a result, so every getter does a fresh
 * lookup by name against the loaded document. CachedSalesAnalysisBy_Item builds instances of this
 * class for hosts that cache reports.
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
    /// Every property hands back an object owned by the base report, so work done through it acts
    /// on this instance's loaded definition. The Browsable and DesignerSerializationVisibility
    /// attributes on each getter keep these members out of the property grid and out of
    /// designer-generated code.
    /// </summary>
    public class SalesAnalysisBy_Item : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
		#region Constructor

        /// <summary>
        /// The body is empty because all setup comes from the ReportClass base.
        /// CachedSalesAnalysisBy_Item.CreateReport calls this parameterless constructor, so it has
        /// to stay accessible.
        /// </summary>
        public SalesAnalysisBy_Item()
        {
        }

		#endregion Constructor

		#region Overriden Properties
        
		/// <summary>Gets full name of the report definition file.  It is the NamespacePRptfileName.</summary>
		public override string ResourceName
		{
			// This is a bare file name with no namespace or folder prefix. It is the key used to
			// find the definition, so renaming the .rpt means changing this string and
			// FullResourceName together.
			get { return @"SalesAnalysisBy_Item.rpt"; }
			// Assignments are silently discarded, so the definition cannot be redirected at run
			// time through this property.
			set {  /* Do nothing, this is read only*/ }
		}
        public override Boolean NewGenerator
        {
            // This always returns true, and its setter discards assignments the same way the
            // resource name setters do.
            get { return true; }
            set {  /* Do nothing, this is read only*/ }
        }
       

		/// <summary>Gets full name of the report definition file.  It is the PathNamespacePRptfileName.</summary>
		public override string FullResourceName
		{
			// This returns the same string as ResourceName, and the two are kept identical.
			get { return @"SalesAnalysisBy_Item.rpt"; }
			set {  /* Do nothing, this is read only*/ }
		}


		#endregion Overriden Properties

		#region Exposed Report Sections
		/// <summary>Gets Section "Group #5 Header" of the report.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection5
		{
			// The lookup is by exact section name on every call. The key must match the name
			// stored in the .rpt, and the numeral in the property name plays no part in the match.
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
			// This is keyed by the literal name "Page Footer", so the section must keep that name
			// in the .rpt.
			get { return this.ReportDefinition.Sections["Page Footer"];}
		}

		/// <summary>Gets Section "GroupHeader #2: {v_SAM_RetailItem.RetailItemName}" of the report.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
		{
			// A group header is keyed by its full name, which includes the grouped field in
			// braces. Changing the grouping field in the .rpt changes this name, and the key here
			// must follow.
			get { return this.ReportDefinition.Sections["GroupHeader #2: {v_SAM_RetailItem.RetailItemName}"];}
		}

		/// <summary>Gets Section "GroupHeader #3: {v_SAM_RetailItem.RetailItemSegPath}" of the report.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3
		{
			// This looks up the header grouped on RetailItemSegPath, which is group #3 in this
			// report.
			get { return this.ReportDefinition.Sections["GroupHeader #3: {v_SAM_RetailItem.RetailItemSegPath}"];}
		}

		/// <summary>Gets Section "GroupHeader #4: {v_SAM_RetailItem.RetailItemID}" of the report.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection4
		{
			// This looks up the header grouped on RetailItemID, which is group #4 in this report.
			get { return this.ReportDefinition.Sections["GroupHeader #4: {v_SAM_RetailItem.RetailItemID}"];}
		}

		/// <summary>Gets Section "Group #4 Header" of the report.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection4
		{
			// This is a different section from GroupHeaderSection4. The key "Group #4 Header" is a
			// separate name from "GroupHeader #4: {...}".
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
			// This returns the section named "GroupFooter #3" even though the property name ends
			// in 2. Callers get whatever section that name finds.
			get { return this.ReportDefinition.Sections["GroupFooter #3"];}
		}

		/// <summary>Gets Section "[Grand Total]" of the report.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section TSection6
		{
			// The brackets are part of the section's name and are matched literally.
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
				// Parameters are looked up by name in DataDefinition.ParameterFields on every
				// access, and the name must match the report's parameter exactly.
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
				// The property Parameter_by reads the field named "pBy". Search the report for
				// that name, not for the property name.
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
				// This reads "pvQuery". Parameter_QueryToDisplay reads a separate field,
				// "vQueryToDisplay".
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
				// The field name is case-sensitive as written here: "TimeZone".
				return this.DataDefinition.ParameterFields["TimeZone"];
			}
		}
		#endregion Exposed Report Parameters
    }
}

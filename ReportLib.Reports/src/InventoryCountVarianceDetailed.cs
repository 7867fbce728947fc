/*
 * Gives code typed access to the detailed stock-count variance report, returning section positions
 * 0 to 6 and six input parameters from the loaded Crystal Reports definition. Its section and
 * parameter indexes are identical to the summary variance report, so code that fills parameters
 * through these accessors works with either class. Nothing is cached, and every read goes back to
 * ReportDefinition or DataDefinition. If the report design adds, removes or reorders a section or
 * parameter, the fixed indexes here must be changed to match.
 */
namespace ReportLib.Reports
{
    using CrystalDecisions.CrystalReports.Engine;
    using System.ComponentModel;
    
    /// <summary>
    /// Summary description for InventoryCountVarianceDetailed.
    /// </summary>
    public class InventoryCountVarianceDetailed : ReportClass
    {
        /// <summary>
        /// Starts as this report's definition name until a caller sets another.
        /// </summary>
        public override string ResourceName {get; set; } = "InventoryCountVarianceDetailed.rpt";
        
        /// <summary>
        /// Starts at false, the bool default.
        /// </summary>
        public override bool NewGenerator {get; set; }
        
        /// <summary>
        /// Starts as the definition's full name, as with ResourceName.
        /// </summary>
        public override string FullResourceName {get; set; } = "ReportLib.Reports.InventoryCountVarianceDetailed.rpt";
        
        /// <summary>
        /// Section5 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section TSection5 {
            // The two attributes hide each accessor from the designer's property grid and keep it
            // out of generated initialization code.
            get {
                // Looked up by its name, Section5, as position 4 is GroupFooterSection1's.
                return this.ReportDefinition.Sections["Section5"];
            }
        }
        
        /// <summary>
        /// Section1 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section TSection1 {
            get {
                // Position 0, the first section.
                return this.ReportDefinition.Sections[0];
            }
        }
        
        /// <summary>
        /// Section2 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section TSection2 {
            get {
                // Position 1, read fresh from the definition on each access.
                return this.ReportDefinition.Sections[1];
            }
        }
        
        /// <summary>
        /// GroupHeader 1: Section1 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1 {
            get {
                // Position 2 in the section list.
                return this.ReportDefinition.Sections[2];
            }
        }
        
        /// <summary>
        /// Section4 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section TSection4 {
            get {
                // Position 3, after the group header.
                return this.ReportDefinition.Sections[3];
            }
        }
        
        /// <summary>
        /// GroupFooter 1: Section1 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1 {
            get {
                // Position 4 in the section list.
                return this.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Section6 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section TSection6 {
            get {
                // Position 5.
                return this.ReportDefinition.Sections[5];
            }
        }
        
        /// <summary>
        /// Section3 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section TSection3 {
            get {
                // Position 6, the last one exposed here; later sections need a direct
                // ReportDefinition.Sections lookup.
                return this.ReportDefinition.Sections[6];
            }
        }
        
        /// <summary>
        /// Pass the value to this parameter by using ParameterFields property of the CrystalReportViewer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_storeID {
            // Parameter positions are zero-based in DataDefinition.ParameterFields; storeID is
            // expected first.
            get {
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        /// <summary>
        /// Pass the value to this parameter by using ParameterFields property of the CrystalReportViewer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_by {
            get {
                // Position 1, right after storeID.
                return this.DataDefinition.ParameterFields[1];
            }
        }
        
        /// <summary>
        /// Pass the value to this parameter by using ParameterFields property of the CrystalReportViewer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Query {
            get {
                // Position 2; Query is a separate field from QueryToDisplay at position 3.
                return this.DataDefinition.ParameterFields[2];
            }
        }
        
        /// <summary>
        /// Pass the value to this parameter by using ParameterFields property of the CrystalReportViewer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_QueryToDisplay {
            get {
                // Position 3 in the parameter list.
                return this.DataDefinition.ParameterFields[3];
            }
        }
        
        /// <summary>
        /// Pass the value to this parameter by using ParameterFields property of the CrystalReportViewer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TimeZone {
            get {
                // Position 4 here, whereas the on-order report places TimeZone at 6, so one shared
                // index cannot be used across the two reports.
                return this.DataDefinition.ParameterFields[4];
            }
        }
        
        /// <summary>
        /// Pass the value to this parameter by using ParameterFields property of the CrystalReportViewer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Detailed {
            get {
                // Position 5, matching the summary variance report, so the same code can assign it
                // on either report.
                return this.DataDefinition.ParameterFields[5];
            }
        }
    }
}

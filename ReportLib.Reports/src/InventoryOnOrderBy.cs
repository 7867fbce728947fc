/*
 * Gives code typed access to an on-order report whose layout nests seven grouping levels,
 * returning section positions 0 to 16 and seven input parameters from the loaded Crystal Reports
 * definition. Group headers open at positions 2 through 8 in level order, one section follows at
 * 9, and group footers close in reverse at 10 through 14, innermost first. The first four
 * parameters share positions with the variance reports. A start date and an end date come next,
 * which pushes TimeZone to position 6. Every accessor looks up its entry by fixed index on each
 * read, so the design's order must match.
 */
namespace ReportLib.Reports
{
    using CrystalDecisions.CrystalReports.Engine;
    using System.ComponentModel;
    
    /// <summary>
    /// Summary description for InventoryOnOrderBy.
    /// </summary>
    public class InventoryOnOrderBy : ReportClass
    {
        /// <summary>
        /// Auto-implemented; it starts as this report's definition name until a caller assigns
        /// another.
        /// </summary>
        public override string ResourceName {get; set; } = "InventoryOnOrderBy.rpt";
        
        /// <summary>
        /// False by default and never set in this class.
        /// </summary>
        public override bool NewGenerator {get; set; }
        
        /// <summary>
        /// Starts as the definition's full name.
        /// </summary>
        public override string FullResourceName {get; set; } = "ReportLib.Reports.InventoryOnOrderBy.rpt";
        
        /// <summary>
        /// Section5 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section TSection5 {
            // Both attributes keep these accessors out of the property grid and out of
            // designer-generated code.
            get {
                // Looked up by its name, Section5, as position 4 is GroupHeaderSection3's.
                return this.ReportDefinition.Sections["Section5"];
            }
        }
        
        /// <summary>
        /// Section1 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section TSection1 {
            // Position 0, the first section in definition order.
            get {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        /// <summary>
        /// Section2 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section TSection2 {
            // Position 1; the group headers begin right after it.
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        /// <summary>
        /// GroupHeader 1: Section1 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1 {
            // Position 2 holds the outermost group header, and each deeper level's header follows
            // one position later.
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        /// <summary>
        /// GroupHeader 2: Section1 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2 {
            // Level 2 header at position 3, one after level 1.
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        /// <summary>
        /// GroupHeader 3: Section1 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3 {
            // Level 3 header at position 4.
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// GroupHeader 4: Section1 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection4 {
            // Level 4 header at position 5; for every header, position = level + 1.
            get {
                return this.ReportDefinition.Sections[5];
            }
        }
        
        /// <summary>
        /// GroupHeader 5: Section1 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection5 {
            // Level 5 header at position 6 (5 + 1).
            get {
                return this.ReportDefinition.Sections[6];
            }
        }
        
        /// <summary>
        /// GroupHeader 6: Section1 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection6 {
            // Level 6 header at position 7; no footer accessor is exposed for this level.
            get {
                return this.ReportDefinition.Sections[7];
            }
        }
        
        /// <summary>
        /// GroupHeader 7: Section1 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection7 {
            // Level 7, the innermost header, sits at position 8; like level 6, it has no footer
            // accessor here.
            get {
                return this.ReportDefinition.Sections[8];
            }
        }
        
        /// <summary>
        /// Section4 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section TSection4 {
            // Position 9, after all seven headers and before the first footer.
            get {
                return this.ReportDefinition.Sections[9];
            }
        }
        
        /// <summary>
        /// GroupFooter 5: Section1 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection5 {
            // Footers run in reverse level order, so level 5, the deepest level with a footer,
            // comes first at position 10.
            get {
                return this.ReportDefinition.Sections[10];
            }
        }
        
        /// <summary>
        /// GroupFooter 4: Section1 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection4 {
            // Level 4 footer at position 11; for footers, position = 15 - level.
            get {
                return this.ReportDefinition.Sections[11];
            }
        }
        
        /// <summary>
        /// GroupFooter 3: Section1 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection3 {
            // Level 3 footer at position 12 (15 - 3).
            get {
                return this.ReportDefinition.Sections[12];
            }
        }
        
        /// <summary>
        /// GroupFooter 2: Section1 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2 {
            // Level 2 footer at position 13.
            get {
                return this.ReportDefinition.Sections[13];
            }
        }
        
        /// <summary>
        /// GroupFooter 1: Section1 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1 {
            // Level 1, the outermost footer, closes last at position 14 (15 - 1).
            get {
                return this.ReportDefinition.Sections[14];
            }
        }
        
        /// <summary>
        /// Section6 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section TSection6 {
            // Position 15, after every group footer.
            get {
                return this.ReportDefinition.Sections[15];
            }
        }
        
        /// <summary>
        /// Section3 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section TSection3 {
            // Position 16, the highest this class exposes; a section beyond it needs a direct
            // ReportDefinition.Sections lookup.
            get {
                return this.ReportDefinition.Sections[16];
            }
        }
        
        /// <summary>
        /// Pass the value to this parameter by using ParameterFields property of the CrystalReportViewer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_storeID {
            // Parameters come from DataDefinition.ParameterFields by zero-based position; storeID
            // sits first, as in the variance reports.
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
            // Position 1, also shared with the variance reports.
            get {
                return this.DataDefinition.ParameterFields[1];
            }
        }
        
        /// <summary>
        /// Pass the value to this parameter by using ParameterFields property of the CrystalReportViewer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Query {
            // Position 2, as in the variance reports.
            get {
                return this.DataDefinition.ParameterFields[2];
            }
        }
        
        /// <summary>
        /// Pass the value to this parameter by using ParameterFields property of the CrystalReportViewer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_QueryToDisplay {
            // Position 3, the last position these reports have in common.
            get {
                return this.DataDefinition.ParameterFields[3];
            }
        }
        
        /// <summary>
        /// Pass the value to this parameter by using ParameterFields property of the CrystalReportViewer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_StartDate {
            // Position 4 begins the date range; in the variance reports this slot holds TimeZone,
            // so code that reuses index 4 would reach StartDate here.
            get {
                return this.DataDefinition.ParameterFields[4];
            }
        }
        
        /// <summary>
        /// Pass the value to this parameter by using ParameterFields property of the CrystalReportViewer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_EndDate {
            // Position 5 closes the date range; StartDate and EndDate are separate fields, each
            // assigned on its own.
            get {
                return this.DataDefinition.ParameterFields[5];
            }
        }
        
        /// <summary>
        /// Pass the value to this parameter by using ParameterFields property of the CrystalReportViewer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TimeZone {
            // Position 6, two slots later than in the variance reports because of the two date
            // parameters.
            get {
                return this.DataDefinition.ParameterFields[6];
            }
        }
    }
}

/*
 * Gives code typed access to a stock-count variance report built on the Crystal Reports
 * ReportClass, covering section positions 0 to 6 and six input parameters. Each property reads the
 * loaded definition on every access and picks an entry by a fixed zero-based position. Apart from
 * three resource settings, the class stores nothing. Because lookups are positional, the order of
 * sections and parameters in the report design must match the indexes below. Reordering either one
 * in the designer silently changes which object a property returns.
 */
namespace ReportLib.Reports
{
    using CrystalDecisions.CrystalReports.Engine;
    using System.ComponentModel;
    
    /// <summary>
    /// Summary description for InventoryCountVariance.
    /// </summary>
    public class InventoryCountVariance : ReportClass
    {
        /// <summary>
        /// Auto-implemented override that starts as this report's definition name; a caller may
        /// assign another.
        /// </summary>
        public override string ResourceName {get; set; } = "InventoryCountVariance.rpt";
        
        /// <summary>
        /// Defaults to false, since the class never assigns it.
        /// </summary>
        public override bool NewGenerator {get; set; }
        
        /// <summary>
        /// Starts as the definition's full name, like ResourceName.
        /// </summary>
        public override string FullResourceName {get; set; } = "ReportLib.Reports.InventoryCountVariance.rpt";
        
        /// <summary>
        /// Section5 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section TSection5 {
            // Browsable(false) and hidden serialization keep these accessors out of the property
            // grid and out of designer-generated code, so they are used only from code at run
            // time.
            get {
                // Looked up by its name, Section5, as index 4 is GroupFooterSection1's.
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
                // Index 0, the first section the definition lists.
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
                // Index 1; the lookup runs on each read rather than being kept in a field, so it
                // reflects whatever definition is loaded at that moment.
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
                // Index 2, the third entry in definition order.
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
                // Index 3, between the group header at 2 and the entry at 4.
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
                // Index 4 in the same section list.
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
                // Index 5, the sixth section.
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
                // Index 6 is the highest section position this class exposes; anything after it
                // must be read from ReportDefinition.Sections directly.
                return this.ReportDefinition.Sections[6];
            }
        }
        
        /// <summary>
        /// Pass the value to this parameter by using ParameterFields property of the CrystalReportViewer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_storeID {
            // Parameters are likewise fetched by zero-based position in
            // DataDefinition.ParameterFields, so storeID must stay first in the report design.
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
                // Index 1, directly after storeID; inserting a parameter ahead of it in the design
                // would make this accessor return a different field.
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
                // Index 2; Query and QueryToDisplay are separate fields at 2 and 3, so assigning
                // one leaves the other untouched.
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
                // Index 3 in the parameter list.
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
                // Index 4; the on-order report keeps its TimeZone at position 6, so this index
                // does not carry over to it.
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
                // Index 5, the last of the six parameters; the detailed variance report uses the
                // same position for it.
                return this.DataDefinition.ParameterFields[5];
            }
        }
    }
}

/*
 * Gives code typed access to a printable purchase-order report, returning 31 section positions and
 * 13 input parameters from the loaded Crystal Reports definition. Three leading sections sit at
 * positions 0 to 2 and a long block of detail sections at 3 to 26. Two report footers, interleaved
 * with other sections, fill positions 27 to 30. The numbers in the section names do not follow
 * their positions: DetailSection3 sits at 7 while DetailSection5 sits at 3, so always go by the
 * index in the getter. The parameters are named for three tax rates and three tax descriptions,
 * followed by order, store and display settings, each fetched by a fixed position on every read.
 */
namespace ReportLib.Reports
{
    using CrystalDecisions.CrystalReports.Engine;
    using System.ComponentModel;
    
    /// <summary>
    /// Summary description for InventoryOrderPrintable.
    /// </summary>
    public class InventoryOrderPrintable : ReportClass
    {
        /// <summary>
        /// Auto-implemented; it starts as this report's definition name until some caller sets
        /// another.
        /// </summary>
        public override string ResourceName {get; set; } = "InventoryOrderPrintable.rpt";
        
        /// <summary>
        /// Holds false, the bool default, unless assigned elsewhere.
        /// </summary>
        public override bool NewGenerator {get; set; }
        
        /// <summary>
        /// Starts as the definition's full name, like ResourceName.
        /// </summary>
        public override string FullResourceName {get; set; } = "ReportLib.Reports.InventoryOrderPrintable.rpt";
        
        /// <summary>
        /// Section1 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            // The two attributes hide these accessors from the property grid and from designer
            // serialization, so they are used only from code.
            get {
                // Position 0, the first section in definition order.
                return this.ReportDefinition.Sections[0];
            }
        }
        
        /// <summary>
        /// Section2 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2 {
            // Position 1, read from the definition on every access rather than stored.
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        /// <summary>
        /// Section3 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            // Position 2, the last of the leading sections before the detail block.
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        /// <summary>
        /// DetailSection5 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection5 {
            // Position 3 opens the detail block, even though the name's number is 5.
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        /// <summary>
        /// DetailSection7 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection7 {
            // Position 4; the name's 7 skips 6, and no accessor here carries that number.
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// DetailSection8 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection8 {
            // Position 5, one after DetailSection7.
            get {
                return this.ReportDefinition.Sections[5];
            }
        }
        
        /// <summary>
        /// DetailSection9 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection9 {
            // Position 6; the detail names so far run 5, 7, 8, 9 across positions 3 to 6.
            get {
                return this.ReportDefinition.Sections[6];
            }
        }
        
        /// <summary>
        /// DetailSection3 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection3 {
            // Position 7: the name's number drops back to 3 here, so name order and position order
            // diverge.
            get {
                return this.ReportDefinition.Sections[7];
            }
        }
        
        /// <summary>
        /// DetailSection4 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection4 {
            // Position 8, still ahead of the run numbered from 23.
            get {
                return this.ReportDefinition.Sections[8];
            }
        }
        
        /// <summary>
        /// DetailSection23 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection23 {
            // Position 9 starts a run of names numbered 23 to 39 that climb by one per position,
            // so within the run position = number - 14.
            get {
                return this.ReportDefinition.Sections[9];
            }
        }
        
        /// <summary>
        /// DetailSection24 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection24 {
            // Position 10 (24 - 14).
            get {
                return this.ReportDefinition.Sections[10];
            }
        }
        
        /// <summary>
        /// DetailSection25 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection25 {
            // Position 11 (25 - 14).
            get {
                return this.ReportDefinition.Sections[11];
            }
        }
        
        /// <summary>
        /// DetailSection26 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection26 {
            // Position 12 (26 - 14).
            get {
                return this.ReportDefinition.Sections[12];
            }
        }
        
        /// <summary>
        /// DetailSection27 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection27 {
            // Position 13 (27 - 14); deleting any earlier section in the design would make this
            // getter return the section that followed it, with no error.
            get {
                return this.ReportDefinition.Sections[13];
            }
        }
        
        /// <summary>
        /// DetailSection28 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection28 {
            // Position 14 (28 - 14).
            get {
                return this.ReportDefinition.Sections[14];
            }
        }
        
        /// <summary>
        /// DetailSection29 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection29 {
            // Position 15 (29 - 14); inserting a section earlier in the design would shift this
            // index and every later one by one.
            get {
                return this.ReportDefinition.Sections[15];
            }
        }
        
        /// <summary>
        /// DetailSection30 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection30 {
            // Position 16 (30 - 14).
            get {
                return this.ReportDefinition.Sections[16];
            }
        }
        
        /// <summary>
        /// DetailSection31 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection31 {
            // Position 17 (31 - 14).
            get {
                return this.ReportDefinition.Sections[17];
            }
        }
        
        /// <summary>
        /// DetailSection32 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection32 {
            // Position 18 (32 - 14).
            get {
                return this.ReportDefinition.Sections[18];
            }
        }
        
        /// <summary>
        /// DetailSection33 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection33 {
            // Position 19 (33 - 14); the returned Section exposes its SectionFormat, so code can
            // change its formatting before the report renders.
            get {
                return this.ReportDefinition.Sections[19];
            }
        }
        
        /// <summary>
        /// DetailSection34 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection34 {
            // Position 20 (34 - 14).
            get {
                return this.ReportDefinition.Sections[20];
            }
        }
        
        /// <summary>
        /// DetailSection35 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection35 {
            // Position 21 (35 - 14).
            get {
                return this.ReportDefinition.Sections[21];
            }
        }
        
        /// <summary>
        /// DetailSection36 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection36 {
            // Position 22 (36 - 14); repeated reads repeat the lookup, because nothing is kept in
            // a field.
            get {
                return this.ReportDefinition.Sections[22];
            }
        }
        
        /// <summary>
        /// DetailSection37 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection37 {
            // Position 23 (37 - 14).
            get {
                return this.ReportDefinition.Sections[23];
            }
        }
        
        /// <summary>
        /// DetailSection38 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection38 {
            // Position 24 (38 - 14).
            get {
                return this.ReportDefinition.Sections[24];
            }
        }
        
        /// <summary>
        /// DetailSection39 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection39 {
            // Position 25 (39 - 14), the end of the numbered run.
            get {
                return this.ReportDefinition.Sections[25];
            }
        }
        
        /// <summary>
        /// DetailSection2 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection2 {
            // Position 26, the last detail section, even though its number is 2.
            get {
                return this.ReportDefinition.Sections[26];
            }
        }
        
        /// <summary>
        /// ReportFooterSection3 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection3 {
            // Position 27 is the first report footer; ReportFooterSection3 comes before
            // ReportFooterSection2 here, so these name numbers run backwards.
            get {
                return this.ReportDefinition.Sections[27];
            }
        }
        
        /// <summary>
        /// Section4 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            // Position 28, between the two report footers.
            get {
                return this.ReportDefinition.Sections[28];
            }
        }
        
        /// <summary>
        /// ReportFooterSection2 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection2 {
            // Position 29, the second report footer.
            get {
                return this.ReportDefinition.Sections[29];
            }
        }
        
        /// <summary>
        /// Section5 Section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            // Position 30, the last of the 31 sections; anything further needs
            // ReportDefinition.Sections directly.
            get {
                return this.ReportDefinition.Sections[30];
            }
        }
        
        /// <summary>
        /// Pass the value to this parameter by using ParameterFields property of the CrystalReportViewer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Tax1Rate {
            // Parameters are read from DataDefinition.ParameterFields by zero-based position, and
            // the three rates occupy positions 0 to 2.
            get {
                // Reads DataDefinition rather than ReportDefinition, because Crystal keeps
                // parameters in the data side of its object model and sections in the layout side.
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        /// <summary>
        /// Pass the value to this parameter by using ParameterFields property of the CrystalReportViewer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Tax2Rate {
            // Position 1; for tax slot n the rate sits at n - 1 and the description at n + 2, so
            // Tax2 uses positions 1 and 4.
            get {
                return this.DataDefinition.ParameterFields[1];
            }
        }
        
        /// <summary>
        /// Pass the value to this parameter by using ParameterFields property of the CrystalReportViewer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Tax3Rate {
            // Position 2, the last rate.
            get {
                return this.DataDefinition.ParameterFields[2];
            }
        }
        
        /// <summary>
        /// Pass the value to this parameter by using ParameterFields property of the CrystalReportViewer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Tax1Desc {
            // Position 3, the first description, three places after its matching rate at 0.
            get {
                return this.DataDefinition.ParameterFields[3];
            }
        }
        
        /// <summary>
        /// Pass the value to this parameter by using ParameterFields property of the CrystalReportViewer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Tax2Desc {
            // Position 4, paired with Tax2Rate at 1 (1 + 3).
            get {
                return this.DataDefinition.ParameterFields[4];
            }
        }
        
        /// <summary>
        /// Pass the value to this parameter by using ParameterFields property of the CrystalReportViewer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Tax3Desc {
            // Position 5, paired with Tax3Rate at 2 (2 + 3).
            get {
                return this.DataDefinition.ParameterFields[5];
            }
        }
        
        /// <summary>
        /// Pass the value to this parameter by using ParameterFields property of the CrystalReportViewer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Switch {
            // Position 6, directly after the tax descriptions.
            get {
                return this.DataDefinition.ParameterFields[6];
            }
        }
        
        /// <summary>
        /// Pass the value to this parameter by using ParameterFields property of the CrystalReportViewer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_InventoryOrderID {
            // Position 7, directly before the store parameters at 8 to 10.
            get {
                return this.DataDefinition.ParameterFields[7];
            }
        }
        
        /// <summary>
        /// Pass the value to this parameter by using ParameterFields property of the CrystalReportViewer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_StoreID {
            // Position 8; in the other reports storeID sits at 0, but here StoreID is ninth, so
            // index 0 reaches Tax1Rate instead.
            get {
                return this.DataDefinition.ParameterFields[8];
            }
        }
        
        /// <summary>
        /// Pass the value to this parameter by using ParameterFields property of the CrystalReportViewer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_InventoryOrderStoreID {
            // Position 9, a separate field from StoreID, so setting one does not fill the other.
            get {
                return this.DataDefinition.ParameterFields[9];
            }
        }
        
        /// <summary>
        /// Pass the value to this parameter by using ParameterFields property of the CrystalReportViewer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CurrentStoreID {
            // Position 10, the third store-named parameter, also assigned on its own.
            get {
                return this.DataDefinition.ParameterFields[10];
            }
        }
        
        /// <summary>
        /// Pass the value to this parameter by using ParameterFields property of the CrystalReportViewer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_VendorsShowActiveOnly {
            // Position 11 in the parameter list.
            get {
                return this.DataDefinition.ParameterFields[11];
            }
        }
        
        /// <summary>
        /// Pass the value to this parameter by using ParameterFields property of the CrystalReportViewer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ReportDisplayOrder {
            // Position 12, the last of the 13 parameters this class exposes.
            get {
                return this.DataDefinition.ParameterFields[12];
            }
        }
    }
}

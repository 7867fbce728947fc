/*
 * Exposes the embedded ProductReorderList.rpt Crystal report as a typed ReportClass. The three
 * overrides name the resource the engine loads. Every other property looks up a section or
 * parameter field in that loaded report by string key each time it is read, so the class keeps no
 * state of its own. Callers adjust sections and fill the customer and store parameters through
 * these properties before the report is run.
 */
namespace ReportLib.Reports {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Resources;
    
    
    public class ProductReorderList : ReportClass {
        
        /// <summary>
        /// FullResourceName below is this name with a "ReportLib." prefix: "ReportLib." +
        /// "ProductReorderList.rpt" gives "ReportLib.ProductReorderList.rpt".
        /// </summary>
        public override string ResourceName {
            get {
                return "ProductReorderList.rpt";
            }
            // Assignments are discarded, so the resource name is the same for every instance.
            set {
            }
        }
        
        public override bool NewGenerator {
            get {
                return false;
            }
            set {
            }
        }
        
        /// <summary>
        /// Must equal the manifest name under which the .rpt file is embedded in the assembly.
        /// Moving or renaming that file changes the manifest name, and this string has to follow
        /// it.
        /// </summary>
        public override string FullResourceName {
            get {
                return "ReportLib.ProductReorderList.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Browsable(false) hides the section from the property grid, and the Hidden setting keeps
        /// the designer from writing it into generated code. Every section and parameter property
        /// below carries the same pair.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection5 {
            get {
                // The key must match the section name saved in the .rpt file; the C# property name
                // is only a label and may differ from it.
                return this.ReportDefinition.Sections["Section5"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection1 {
            get {
                return this.ReportDefinition.Sections["Section1"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection2 {
            get {
                return this.ReportDefinition.Sections["PageHeaderSection2"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1 {
            get {
                return this.ReportDefinition.Sections["GroupHeaderSection1"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection4 {
            get {
                return this.ReportDefinition.Sections["Section4"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1 {
            get {
                return this.ReportDefinition.Sections["GroupFooterSection1"];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section TSection6 {
            get {
                return this.ReportDefinition.Sections["Section6"];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection3 {
            get {
                return this.ReportDefinition.Sections["Section3"];
            }
        }
        
        /// <summary>
        /// Parameter lookups go through DataDefinition.ParameterFields by name, so each key must
        /// match a parameter defined in the report.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CustomerID {
            get {
                return this.DataDefinition.ParameterFields["CustomerID"];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_CustomerStoreID {
            get {
                return this.DataDefinition.ParameterFields["CustomerStoreID"];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_StoreID {
            get {
                return this.DataDefinition.ParameterFields["StoreID"];
            }
        }
        
        /// <summary>
        /// "StoreID" and "storeheader_StoreID" are separate entries in the parameter collection,
        /// and this class does not copy a value given to one over to the other.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_storeheader_StoreID {
            get {
                return this.DataDefinition.ParameterFields["storeheader_StoreID"];
            }
        }
    }
}

/*
 * Wraps the customer listing layout, an embedded .rpt resource, in a typed report class and a
 * cache-enabled hosting component. The report class pins the resource names the base engine loads.
 * Its sections use numbered page and detail names rather than the header and footer names of
 * the aging reports. Its parameter set differs from theirs: it has no customer ID or interest rate
 * keys, adds sort and item-list keys, and spells the date and store keys differently. The cached
 * component returns constant settings and ignores assignments.
 */
namespace ReportLib.Reports {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    
    
    /// <summary>
    /// Summary description for CustomerListing.
    /// </summary>
    public class CustomerListing : CrystalDecisions.CrystalReports.Engine.ReportClass {
        /// <summary>
        /// Constant file name of the listing layout, the same for every instance.
        /// </summary>
        public override string ResourceName {
            get {
                return "CustomerListing.rpt";
            }
            // Any assignment is discarded, so the property always reports the layout named above.
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Held at true for the base report class. A value set through the setter is not kept.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Manifest name with the ReportLib prefix, not the class namespace. Both this string and
        /// ResourceName must change together if the .rpt file is renamed.
        /// </summary>
        public override string FullResourceName {
            get {
                return "ReportLib.CustomerListing.rpt";
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Section properties are hidden from the property grid and from designer serialization.
        /// Each one looks up a section by its layout name, the property name without the T: TSection5
        /// reads "Section5"; these names must exist in the layout.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section TSection5 {
            get {
                return this.ReportDefinition.Sections["Section5"];
            }
        }
        
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section TSection1 {
            get {
                return this.ReportDefinition.Sections["Section1"];
            }
        }
        
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section TSection2 {
            get {
                return this.ReportDefinition.Sections["Section2"];
            }
        }
        
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section TSection4 {
            get {
                return this.ReportDefinition.Sections["Section4"];
            }
        }
        
        /// <summary>
        /// DetailSection4, 5 and 6 are three separate detail sections reached by name. Their
        /// numbering here says nothing about the order the layout gives them.
        /// </summary>
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection4 {
            get {
                return this.ReportDefinition.Sections["DetailSection4"];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection5 {
            get {
                return this.ReportDefinition.Sections["DetailSection5"];
            }
        }
        
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection6 {
            get {
                return this.ReportDefinition.Sections["DetailSection6"];
            }
        }
        
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section TSection6 {
            get {
                return this.ReportDefinition.Sections["Section6"];
            }
        }
        
        /// <summary>
        /// Declaring TSection3 last does not move it in the report. Each getter looks its section
        /// up independently by name.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section TSection3 {
            get {
                return this.ReportDefinition.Sections["Section3"];
            }
        }
        
        /// <summary>
        /// Dates use Parameter_StartDate and Parameter_EndDate here, unlike the lowercase keys of
        /// the aging summaries. Shared parameter code must pick the spelling per report.
        /// </summary>
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_StartDate {
            get {
                return this.DataDefinition.ParameterFields["Parameter_StartDate"];
            }
        }
        
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_EndDate {
            get {
                return this.DataDefinition.ParameterFields["Parameter_EndDate"];
            }
        }
        
        /// <summary>
        /// The store key is Parameter_storeID, while the aging summaries use Parameter_StoreId. The
        /// two strings differ, so one literal does not serve both.
        /// </summary>
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_storeID {
            get {
                return this.DataDefinition.ParameterFields["Parameter_storeID"];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_Query {
            get {
                return this.DataDefinition.ParameterFields["Parameter_Query"];
            }
        }
        
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_QueryToDisplay {
            get {
                return this.DataDefinition.ParameterFields["Parameter_QueryToDisplay"];
            }
        }
        
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TimeZone {
            get {
                return this.DataDefinition.ParameterFields["Parameter_TimeZone"];
            }
        }
        
        /// <summary>
        /// Parameter_Sortby appears only in this report. The aging summaries have no key with this
        /// name.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_Sortby {
            get {
                return this.DataDefinition.ParameterFields["Parameter_Sortby"];
            }
        }
        
        /// <summary>
        /// Parameter_NoItemList is used exactly as written. The property does no more than fetch
        /// that field from this instance's data definition.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_NoItemList {
            get {
                return this.DataDefinition.ParameterFields["Parameter_NoItemList"];
            }
        }
    }
    
    /// <summary>
    /// Summary description for CachedCustomerListing.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public partial class CachedCustomerListing : Component, ICachedReport {
        
        /// <summary>
        /// Reports that the listing may be cached. The empty setter keeps callers from disabling
        /// this.
        /// </summary>
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Returns false for every instance, whatever a caller assigns.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// The timeout is the shared default used by all four cached report components. Giving the
        /// listing a different timeout means changing this getter, since the setter ignores input.
        /// </summary>
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DefaultCacheTimeOut;
            }
            set {
                // do nothing
            }
        }

        public virtual ReportDocument CreateReport()
        {
            return new CustomerListing();
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}

/*
 * Presents the embedded full product reorder list layout as a typed report class and supplies a
 * cache component that creates it on request. The report class has nine parameter fields, among
 * them Parameter_showCost and Parameter_storeheader_StoreID. It exposes six sections, including a
 * second page header, and each accessor resolves its fixed name against the loaded definition when
 * read. The cache wrapper holds no report between calls, and its configuration properties are
 * constants that ignore assignments.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;
namespace ReportLib.Reports {
    /// <summary>
    /// The base class loads the layout named by the constant overrides below, so this class always
    /// uses the same embedded file.
    /// </summary>
    public class ProductReorderFullList : ReportClass {
        public override string ResourceName {
            get {
                // Short file name of the layout; assignments are discarded by the empty setter.
                return "ProductReorderFullList.rpt";
            }
            set {
                // Do nothing
            }
        }

        /// <summary>
        /// Always true, read by the base class alongside FullResourceName; writes have no effect.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // Do nothing
            }
        }

        public override string FullResourceName {
            get {
                // Manifest name of the embedded .rpt, which has to match how the file is embedded
                // in this assembly, or the layout will not load.
                return "ReportLib.ProductReorderFullList.rpt";
            }
            set {
                // Do nothing
            }
        }


        /// <summary>
        /// Gets the value of the "Parameter_StoreID" parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_StoreID {
            get {
                // The store field is spelled Parameter_StoreID here, different from StoreId and
                // storeID in the other reports, so each report needs its own spelling.
                return ((IParameterField)(this.Parameters["Parameter_StoreID"]));
            }
        }

        /// <summary>
        /// Gets the value of the "Parameter_by" parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_by {
            get {
                return ((IParameterField)(this.Parameters["Parameter_by"]));
            }
        }

        /// <summary>
        /// Gets the value of the "Parameter_Query" parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Query {
            get {
                return ((IParameterField)(this.Parameters["Parameter_Query"]));
            }
        }

        /// <summary>
        /// Gets the value of the "Parameter_QueryToDisplay" parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_QueryToDisplay {
            get {
                return ((IParameterField)(this.Parameters["Parameter_QueryToDisplay"]));
            }
        }

        /// <summary>
        /// Gets the value of the "Parameter_StartDate" parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_StartDate {
            get {
                return ((IParameterField)(this.Parameters["Parameter_StartDate"]));
            }
        }

        /// <summary>
        /// Gets the value of the "Parameter_EndDate" parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_EndDate {
            get {
                return ((IParameterField)(this.Parameters["Parameter_EndDate"]));
            }
        }

        /// <summary>
        /// Gets the value of the "Parameter_timezone" parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_timezone {
            get {
                // Lowercase timezone is this report's spelling; the other reports use
                // Parameter_TimeZone, and the lookup string must match the .rpt exactly.
                return ((IParameterField)(this.Parameters["Parameter_timezone"]));
            }
        }

        /// <summary>
        /// Gets the value of the "Parameter_showCost" parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_showCost {
            get {
                return ((IParameterField)(this.Parameters["Parameter_showCost"]));
            }
        }

        /// <summary>
        /// Gets the value of the "Parameter_storeheader_StoreID" parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_storeheader_StoreID {
            get {
                // Parameter_storeheader_StoreID is a separate field from Parameter_StoreID and is
                // found by its own name, so setting one leaves the other untouched.
                return ((IParameterField)(this.Parameters["Parameter_storeheader_StoreID"]));
            }
        }

        /// <summary>
        /// Section properties add a T prefix to the name they look up, such as TSection4 for
        /// Section4; only the quoted string must match the layout.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection5 {
            get {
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

        /// <summary>
        /// PageHeaderSection2 keeps its section name as the property name, and this report exposes
        /// no group sections.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection2 {
            get {
                return this.ReportDefinition.Sections["PageHeaderSection2"];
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
    }
    /// <summary>
    /// Wrapper that supplies full reorder list reports to a cache, creating each one when asked.
    /// The toolbox icon is report.bmp from the assembly that declares ExportOptions.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedProductReorderFullList : Component, ICachedReport {
        /// <summary>
        /// Returns true whatever is assigned; a subclass must override this virtual property to
        /// turn caching off.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
                // Do nothing
            }
        }

        /// <summary>
        /// Returns false whatever is assigned, so logon details are not offered for sharing.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
                // Do nothing
            }
        }

        /// <summary>
        /// Uses the library-wide default from CachedReportConstants, the same value every report in
        /// this library returns.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
                // Do nothing
            }
        }

        /// <summary>
        /// Each call creates a fresh ProductReorderFullList that is not kept here; the caller owns
        /// it and should dispose it.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            ProductReorderFullList report = new ProductReorderFullList();
            // Copies the wrapper's Site so the report joins the same container; an unsited wrapper
            // yields an unsited report.
            report.Site = this.Site;
            return report;
        }

        /// <summary>
        /// Leaves request unused and always returns null, so this wrapper contributes no
        /// report-specific cache key.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            return null;
        }
    }
}

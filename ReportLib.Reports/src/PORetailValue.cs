/*
 * Exposes the embedded purchase order retail value layout as a typed report class and provides a
 * cache component that creates it on demand. Its eight parameter fields include Parameter_by and
 * Parameter_showCost in addition to the store, date, time zone and query fields. Each accessor
 * finds its field or section by a fixed name in the loaded report whenever it is read. The cache
 * wrapper keeps no state, and every configuration property returns a constant and ignores
 * assignments.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;
namespace ReportLib.Reports {
    /// <summary>
    /// The base class loads the embedded layout named by the constant overrides below, so this
    /// class always renders the same .rpt.
    /// </summary>
    public class PORetailValue : ReportClass {
        public override string ResourceName {
            get {
                // Short name of the layout file; the setter drops assignments.
                return "PORetailValue.rpt";
            }
            set {
                // Do nothing
            }
        }

        /// <summary>
        /// Constant true, consumed by the base class along with FullResourceName; writes are
        /// ignored.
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
                // Manifest name of the embedded .rpt; it must stay in step with how the file is
                // embedded, or the layout cannot be loaded.
                return "ReportLib.PORetailValue.rpt";
            }
            set {
                // Do nothing
            }
        }


        /// <summary>
        /// Gets the value of the "Parameter_storeID" parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_storeID {
            get {
                // Here the store field is spelled Parameter_storeID with a lowercase s, matching
                // POSummary but not the other reports, so the string must follow this report's
                // .rpt.
                return ((IParameterField)(this.Parameters["Parameter_storeID"]));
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
        /// Gets the value of the "Parameter_by" parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_by {
            get {
                // The lookup uses the exact name Parameter_by, so the field must keep that name in
                // the .rpt.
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
        /// Gets the value of the "Parameter_TimeZone" parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TimeZone {
            get {
                return ((IParameterField)(this.Parameters["Parameter_TimeZone"]));
            }
        }

        /// <summary>
        /// Gets the value of the "Parameter_showCost" parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_showCost {
            get {
                // Parameter_showCost is looked up like every other field; a caller that never sets
                // it leaves it to whatever the .rpt defines.
                return ((IParameterField)(this.Parameters["Parameter_showCost"]));
            }
        }

        /// <summary>
        /// The T-prefixed property names map to plain section names, such as TSection2 to Section2,
        /// and each property reads the definition again on every access.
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

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section TSection2 {
            get {
                return this.ReportDefinition.Sections["Section2"];
            }
        }

        /// <summary>
        /// This layout exposes no group sections, only the six numbered sections Section1 through
        /// Section6.
        /// </summary>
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
    /// Component that supplies retail value reports to a cache without holding one itself. Its
    /// toolbox icon is report.bmp from the assembly defining ExportOptions.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedPORetailValue : Component, ICachedReport {
        /// <summary>
        /// Always true, and assignments are ignored; a subclass override is the only way to opt out
        /// of caching.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
                // Do nothing
            }
        }

        /// <summary>
        /// Always false, so this wrapper never offers to share database logon information.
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
        /// Takes the library-wide default from CachedReportConstants, so every report in this
        /// library gets the same timeout.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
                // Do nothing
            }
        }

        /// <summary>
        /// A new PORetailValue is built on each call and is not reused or tracked here, so the
        /// caller owns it and should dispose it.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            PORetailValue report = new PORetailValue();
            // Passing the Site along places the report in the wrapper's container; if the wrapper
            // has no Site, the report gets none either.
            report.Site = this.Site;
            return report;
        }

        /// <summary>
        /// Always null regardless of request, so nothing request-specific is added to the cache key
        /// by this wrapper.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            return null;
        }
    }
}

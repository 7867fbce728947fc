/*
 * Maps the embedded purchase order summary layout onto a typed report class, and adds a cache
 * wrapper that constructs instances of it. The report class resolves its seven parameter fields
 * and its sections by fixed names in the loaded definition every time an accessor runs. The layout
 * has two levels of grouping, so it exposes paired group header and footer sections.
 * CachedPOSummary stores nothing and builds a separate report per CreateReport call. Every
 * configuration property returns a constant and discards writes.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;
namespace ReportLib.Reports {
    /// <summary>
    /// The overrides below pin the embedded resource that the base class loads; because each
    /// returns a literal, this class cannot be redirected to another layout.
    /// </summary>
    public class POSummary : ReportClass {
        public override string ResourceName {
            get {
                // Layout file name; the setter has no body, so assigned values are lost.
                return "POSummary.rpt";
            }
            set {
                // Do nothing
            }
        }

        /// <summary>
        /// Always true and read by the base class together with FullResourceName; assignments do
        /// nothing.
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
                // Must equal the embedded resource's manifest name, namespace prefix included, or
                // the report fails to load its layout.
                return "ReportLib.POSummary.rpt";
            }
            set {
                // Do nothing
            }
        }


        /// <summary>
        /// Gets the value of the "Parameter_by" parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_by {
            get {
                // Parameter_by is listed first here but looked up by name, so the order of these
                // accessors has no effect on the lookup.
                return ((IParameterField)(this.Parameters["Parameter_by"]));
            }
        }

        /// <summary>
        /// Gets the value of the "Parameter_storeID" parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_storeID {
            get {
                // Uses the lowercase storeID spelling, as PORetailValue does, so a caller must
                // match this exact name when filling in the store.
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
                // Every parameter accessor reads the report's parameter collection afresh on each
                // access instead of caching the field.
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
            // The time zone field is spelled Parameter_TimeZone here; ProductReorderFullList uses
            // Parameter_timezone, so the spelling cannot be shared between them.
            get {
                return ((IParameterField)(this.Parameters["Parameter_TimeZone"]));
            }
        }

        /// <summary>
        /// Each section property adds a T prefix to the section it looks up, for example TSection5
        /// to Section5; the quoted string must match the layout.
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section TSection2 {
            get {
                return this.ReportDefinition.Sections["Section2"];
            }
        }

        /// <summary>
        /// The two group levels each have a header and a footer accessor: GroupHeaderSection1 pairs
        /// with GroupFooterSection1, and GroupHeaderSection2 pairs with GroupFooterSection2.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section GroupHeaderSection1 {
            get {
                return this.ReportDefinition.Sections["GroupHeaderSection1"];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection2 {
            get {
                return this.ReportDefinition.Sections["GroupHeaderSection2"];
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
        public Section GroupFooterSection2 {
            get {
                return this.ReportDefinition.Sections["GroupFooterSection2"];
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
    }
    /// <summary>
    /// Cache-facing component for the summary report that creates reports only when asked. The
    /// toolbox icon is report.bmp taken from the assembly holding ExportOptions.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedPOSummary : Component, ICachedReport {
        /// <summary>
        /// Hard-wired to true; because the setter ignores writes, disabling caching requires
        /// overriding this virtual property.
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
        /// Hard-wired to false, so this wrapper never offers to share database logon details.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
                // Do nothing
            }
        }

        /// <summary>
        /// Returns the default timeout from CachedReportConstants; assignments are ignored.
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
        /// Builds and returns a new POSummary each time without keeping a reference, so the caller
        /// owns it and should dispose it.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            POSummary report = new POSummary();
            // Hands the wrapper's Site to the report so both sit in one container; when unsited,
            // the report is unsited too.
            report.Site = this.Site;
            return report;
        }

        /// <summary>
        /// Does not read request and always returns null, so this wrapper supplies no custom cache
        /// key.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            return null;
        }
    }
}

/*
 * Binds the embedded purchase order payables layout to a typed report class, and pairs it with a
 * cache component that creates instances of it. The report class exposes six parameter fields and
 * a set of sections, each found by a fixed name in the loaded definition whenever the property is
 * read. CachedPOPayable keeps no state of its own; each CreateReport call builds a separate
 * POPayable that copies the wrapper's Site. Every configuration property here returns a constant
 * and ignores assignments.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;
namespace ReportLib.Reports {
    /// <summary>
    /// The three overrides below fix which embedded resource the base class loads; none of them can
    /// be changed by assignment.
    /// </summary>
    public class POPayable : ReportClass {
        public override string ResourceName {
            get {
                // File name of the payables layout; writes to this property have no effect.
                return "POPayable.rpt";
            }
            set {
                // Do nothing
            }
        }

        /// <summary>
        /// Always true, and read by the base class together with FullResourceName; the empty setter
        /// makes it read-only in practice.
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
                // Must match the manifest name of the embedded .rpt exactly, including the
                // ReportLib prefix, or loading the layout fails.
                return "ReportLib.POPayable.rpt";
            }
            set {
                // Do nothing
            }
        }


        /// <summary>
        /// Gets the value of the "Parameter_StartDate" parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_StartDate {
            get {
                // Resolved by name in the parameter collection each time it is read; renaming the
                // field in the .rpt without changing this string breaks the lookup.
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
        /// Gets the value of the "Parameter_StoreId" parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_StoreId {
            get {
                // Spelled StoreId here, as in the points statement, but storeID and StoreID in the
                // other reports, so callers must use each report's own spelling.
                return ((IParameterField)(this.Parameters["Parameter_StoreId"]));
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
        /// The section accessors prefix T to the section name they look up, so TSection1 returns
        /// Section1; the string, not the property name, is what must match the layout.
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
        /// This layout defines one group, so GroupHeaderSection1 and GroupFooterSection1 are the
        /// only group sections exposed.
        /// </summary>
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
    /// Cache wrapper for the payables report: it creates reports on demand and holds none between
    /// calls. The toolbox icon comes from report.bmp in the assembly that contains ExportOptions.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedPOPayable : Component, ICachedReport {
        /// <summary>
        /// Fixed at true; the setter ignores writes, so only a subclass override can disable
        /// caching.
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
        /// Fixed at false, so database logon details are never offered for sharing by this wrapper.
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
        /// Returns the shared library default from CachedReportConstants; assignments are
        /// discarded.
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
        /// Each call yields an independent POPayable that the caller owns and should dispose after
        /// use.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            POPayable report = new POPayable();
            // Carries the wrapper's Site over to the report so both share a container; a null Site
            // is copied as null.
            report.Site = this.Site;
            return report;
        }

        /// <summary>
        /// The request is never read and the result is always null, so no report-specific key comes
        /// from this wrapper.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            return null;
        }
    }
}

/*
 * Wraps an embedded Crystal Reports layout for a customer points statement in a strongly typed
 * report class, and adds a component that hands fresh instances of it to a report cache. Callers
 * create PointsStatement directly or through CachedPointsStatement.CreateReport. They then reach
 * its parameter fields and sections through accessors that resolve hard-coded names against the
 * loaded definition on every read. A name that no longer matches the .rpt is not caught at compile
 * time and only surfaces when that accessor runs. Neither class keeps fields of its own; all
 * report state lives in the ReportClass base.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;
namespace ReportLib.Reports {
    /// <summary>
    /// The base class loads its layout from the assembly resource named by the overrides below, and
    /// those overrides only return constants, so this class always binds to the same embedded file.
    /// </summary>
    public class PointsStatement : ReportClass {
        public override string ResourceName {
            get {
                // Short file name of the embedded layout; the setter discards any assignment, so
                // the report cannot be pointed at another file at runtime.
                return "PointsStatement.rpt";
            }
            set {
                // Do nothing
            }
        }

        /// <summary>
        /// Constant true, read by the base class together with FullResourceName; assignments are
        /// silently ignored.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // Do nothing
            }
        }

        /// <summary>
        /// Namespace-qualified manifest resource name, which must equal the name under which the
        /// .rpt is embedded in this assembly or the layout cannot be found when the report loads.
        /// </summary>
        public override string FullResourceName {
            get {
                return "ReportLib.PointsStatement.rpt";
            }
            set {
                // Do nothing
            }
        }


        /// <summary>
        /// Gets the value of the "Parameter_CustomerID" parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CustomerID {
            get {
                // Looks the field up by name in the report's parameter collection on each read, so
                // the string must be spelled exactly as the field is named in the .rpt.
                return ((IParameterField)(this.Parameters["Parameter_CustomerID"]));
            }
        }

        /// <summary>
        /// Gets the value of the "Parameter_CustomerStoreID" parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CustomerStoreID {
            get {
                return ((IParameterField)(this.Parameters["Parameter_CustomerStoreID"]));
            }
        }

        /// <summary>
        /// Gets the value of the "Parameter_StoreId" parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_StoreId {
            get {
                // This report spells the store field Parameter_StoreId, while other reports in
                // this library use StoreID or storeID, so one name cannot be reused when setting
                // the store across reports.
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
        /// Gets the value of the "Parameter_startdate" parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_startdate {
            get {
                // The date fields here are lowercase startdate and enddate, unlike the
                // Parameter_StartDate and Parameter_EndDate used by the purchase order reports.
                return ((IParameterField)(this.Parameters["Parameter_startdate"]));
            }
        }

        /// <summary>
        /// Gets the value of the "Parameter_enddate" parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_enddate {
            get {
                return ((IParameterField)(this.Parameters["Parameter_enddate"]));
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
        /// Each section accessor adds a T prefix to the section it returns, so TSection5 reads the
        /// section named Section5. Renaming a section in the .rpt means changing the string, not
        /// the property.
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
        /// The layout exposes three group headers but only two group footers, GroupFooterSection1
        /// and GroupFooterSection2, so there is no footer accessor matching GroupHeaderSection3.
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
        public Section GroupHeaderSection3 {
            get {
                return this.ReportDefinition.Sections["GroupHeaderSection3"];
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
    /// Designer-facing wrapper for ICachedReport that holds no report itself and builds a new
    /// PointsStatement on request. ToolboxBitmap takes the icon resource report.bmp from the
    /// assembly that defines ExportOptions.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedPointsStatement : Component, ICachedReport {
        /// <summary>
        /// Always true; the setter drops assignments, so caching can only be turned off by
        /// overriding this virtual property in a subclass.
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
        /// Constant false, so this wrapper does not offer to share database logon details; changing
        /// that also requires a subclass override.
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
        /// Uses the shared default from CachedReportConstants rather than a timeout tuned for this
        /// report.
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
        /// Returns a new, unshared report on every call. The caller owns it and should dispose it,
        /// since ReportDocument is disposable.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            PointsStatement report = new PointsStatement();
            // Copies this component's Site so the created report belongs to the same designer or
            // host container as the wrapper; Site is null when the wrapper is not sited.
            report.Site = this.Site;
            return report;
        }

        /// <summary>
        /// Ignores request and always returns null, so this wrapper adds nothing from the request
        /// to any cache key.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            return null;
        }
    }
}

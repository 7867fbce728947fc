/*
 * Gives typed access to one Crystal Reports definition, so callers reach its sections and
 * parameter fields through properties instead of raw indexes or name strings. The base ReportClass
 * holds the loaded definition. Every property here is a getter that reads
 * ReportDefinition.Sections or DataDefinition.ParameterFields on each call, so nothing is cached
 * and each read reflects the definition's current state. Some sections are found by position and
 * others by name, and parameters are found by name. The properties therefore stay correct only
 * while the report file keeps the same section order, section names and parameter names.
 * CachedTaxesBy creates instances of this class for viewers.
 */
namespace ReportLib.Reports;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.ComponentModel;

/// <summary>
/// ReportDefinition and DataDefinition come from ReportClass, and every getter below depends on
/// them.
/// </summary>
public class TaxesBy : ReportClass
{
    /// <summary>
    /// Short form of the report file name. FullResourceName below holds the same file name with the
    /// "ReportLib." prefix, so renaming the .rpt means changing both strings together.
    /// </summary>
    public override string ResourceName { get; set; } = "TaxesBy.rpt";

    /// <summary>
    /// Overridden only to default to true. This class never reads it, so any effect comes from the
    /// base ReportClass.
    /// </summary>
    public override bool NewGenerator { get; set; } = true;

    /// <summary>
    /// Built as "ReportLib." + "TaxesBy.rpt", which gives this exact string. It must stay in step
    /// with ResourceName above.
    /// </summary>
    public override string FullResourceName { get; set; } = "ReportLib.TaxesBy.rpt";

    #region TSection5 Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report Section programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Section TSection5
    {
        // The attributes on every property in this class hide it from the property grid and keep
        // the designer from serializing it, so sections and parameters are reached only from code.
        // This one is position 0. Positional getters depend on the order of sections in the report
        // file, and inserting a section earlier shifts every index in this class.
        get { return ReportDefinition.Sections[0]; }
    }


    #endregion
    #region TSection1 Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report Section programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Section TSection1
    {
        // Position 1. It moves if any section is added before it.
        get { return ReportDefinition.Sections[1]; }
    }


    #endregion
    #region TSection2 Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report Section programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Section TSection2
    {
        // Position 2. Positions 3 and 4 are never read by index here; the two group headers below
        // are looked up by name instead.
        get { return ReportDefinition.Sections[2]; }
    }


    #endregion
    #region GroupHeaderSection1 Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report Section programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Section GroupHeaderSection1
    {
        // Looked up by section name rather than position. Reordering sections leaves it working,
        // but renaming the section in the report file breaks it.
        get { return ReportDefinition.Sections["GroupHeaderSection1"]; }
    }


    #endregion
    #region GroupHeaderSection2 Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report Section programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Section GroupHeaderSection2
    {
        // The second named group header. Its matching footer is GroupFooterSection2 further down.
        get { return ReportDefinition.Sections["GroupHeaderSection2"]; }
    }


    #endregion
    #region TSection4 Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report Section programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Section TSection4
    {
        // Index 5 skips the two group headers at 3 and 4. Adding or removing a group level in the
        // report file moves this index, and indexes 8 and 9 below, without any change here.
        get { return ReportDefinition.Sections[5]; }
    }


    #endregion
    #region GroupFooterSection2 Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report Section programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Section GroupFooterSection2
    {
        // Footers are fetched by name, so the order of these properties in the class has no effect
        // on which section each returns.
        get { return ReportDefinition.Sections["GroupFooterSection2"]; }
    }


    #endregion
    #region GroupFooterSection1 Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report Section programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Section GroupFooterSection1
    {
        // The named footer paired with GroupHeaderSection1.
        get { return ReportDefinition.Sections["GroupFooterSection1"]; }
    }


    #endregion
    #region TSection6 Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report Section programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Section TSection6
    {
        // Index 8 follows the two footers, so positions 6 and 7 are not read by index here.
        get { return ReportDefinition.Sections[8]; }
    }


    #endregion
    #region TSection3 Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report Section programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Section TSection3
    {
        // Index 9 is the highest position this class reads, so the getter assumes the definition
        // has at least ten sections.
        get { return ReportDefinition.Sections[9]; }
    }


    #endregion
    #region Parameter_storeID Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report parameter field programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public IParameterField Parameter_storeID
    {
        // Parameters are found by their name in the report file, spelled exactly as in this
        // string. A parameter renamed in the .rpt no longer matches. The same name strings are
        // used by the other report classes in this namespace.
        get { return DataDefinition.ParameterFields["storeID"]; }
    }


    #endregion
    #region Parameter_StartDate Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report parameter field programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public IParameterField Parameter_StartDate
    {
        // StartDate and EndDate are two independent parameters. Nothing here checks that the start
        // is not after the end.
        get { return DataDefinition.ParameterFields["StartDate"]; }
    }


    #endregion
    #region Parameter_EndDate Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report parameter field programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public IParameterField Parameter_EndDate
    {
        // End of the date range. It is looked up separately from StartDate.
        get { return DataDefinition.ParameterFields["EndDate"]; }
    }


    #endregion
    #region Parameter_by Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report parameter field programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public IParameterField Parameter_by
    {
        // Looked up under the name "by", exactly as written.
        get { return DataDefinition.ParameterFields["by"]; }
    }


    #endregion
    #region Parameter_secondby Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report parameter field programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public IParameterField Parameter_secondby
    {
        // Looked up under "secondby". This class does not tie it to "by" or to the group sections.
        get { return DataDefinition.ParameterFields["secondby"]; }
    }


    #endregion
    #region Parameter_Query Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report parameter field programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public IParameterField Parameter_Query
    {
        // Query and QueryToDisplay are separate parameters. This class never copies a value from
        // one to the other.
        get { return DataDefinition.ParameterFields["Query"]; }
    }


    #endregion
    #region Parameter_QueryToDisplay Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report parameter field programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public IParameterField Parameter_QueryToDisplay
    {
        // Independent of Query. Each getter returns only its own field.
        get { return DataDefinition.ParameterFields["QueryToDisplay"]; }
    }


    #endregion
    #region Parameter_TimeZone Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report parameter field programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public IParameterField Parameter_TimeZone
    {
        // TimeZone lookup. The class applies no conversion, and any use of the value happens
        // inside the report definition.
        get { return DataDefinition.ParameterFields["TimeZone"]; }
    }


    #endregion
}

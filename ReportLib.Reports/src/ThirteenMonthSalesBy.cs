/*
 * Gives typed access to the thirteen-month sales report definition held by the base ReportClass,
 * through getters that look up sections and parameter fields on every call. Most sections are
 * found by position, but the one group header and its footer are found by name. Each getter is
 * therefore tied to the section order, section names and parameter names in the report file.
 * CachedThirteenMonthSalesBy creates instances of this class.
 */
namespace ReportLib.Reports;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.ComponentModel;

public class ThirteenMonthSalesBy : ReportClass
{
    /// <summary>
    /// Must name the same .rpt file as FullResourceName below.
    /// </summary>
    public override string ResourceName { get; set; } = "ThirteenMonthSalesBy.rpt";

    /// <summary>
    /// Defaults to true. This class never reads it.
    /// </summary>
    public override bool NewGenerator { get; set; } = true;

    /// <summary>
    /// Concatenates "ReportLib." and "ThirteenMonthSalesBy.rpt" into a single string.
    /// </summary>
    public override string FullResourceName { get; set; } = "ReportLib.ThirteenMonthSalesBy.rpt";

    #region TSection5 Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report Section programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Section TSection5
    {
        // Position 0. The hidden-from-designer attributes apply to every property here, so these
        // are reached only from code.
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
        // Position 1, which shifts if sections are added above it.
        get { return ReportDefinition.Sections[1]; }
    }


    #endregion
    #region TSection2 Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report Section programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Section TSection2
    {
        // Position 2. Index 3 is skipped because the group header is fetched by name.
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
        // The only group header here, found by name so that reordering sections does not affect
        // it.
        get { return ReportDefinition.Sections["GroupHeaderSection1"]; }
    }


    #endregion
    #region TSection4 Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report Section programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Section TSection4
    {
        // Index 4 sits right after the named group header. Adding a second group level would shift
        // this index and 6 and 7 below.
        get { return ReportDefinition.Sections[4]; }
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
        // The footer that pairs with GroupHeaderSection1, also found by name.
        get { return ReportDefinition.Sections["GroupFooterSection1"]; }
    }


    #endregion
    #region TSection6 Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report Section programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Section TSection6
    {
        // Index 6 follows the named footer at 5.
        get { return ReportDefinition.Sections[6]; }
    }


    #endregion
    #region TSection3 Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report Section programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Section TSection3
    {
        // Index 7 is the last position read, so the definition must have at least eight sections.
        get { return ReportDefinition.Sections[7]; }
    }


    #endregion
    #region Parameter_storeID Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report parameter field programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public IParameterField Parameter_storeID
    {
        // Looked up by exact name. The store, date, query and time zone parameters use the same
        // strings as the other report classes in this namespace.
        get { return DataDefinition.ParameterFields["storeID"]; }
    }


    #endregion
    #region Parameter_by Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report parameter field programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public IParameterField Parameter_by
    {
        // This report has a single "by" parameter and no "secondby", which matches its single
        // group level.
        get { return DataDefinition.ParameterFields["by"]; }
    }


    #endregion
    #region Parameter_Query Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report parameter field programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public IParameterField Parameter_Query
    {
        // Separate from QueryToDisplay; nothing here keeps the two in step.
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
        // Independent lookup. This class never derives its value from Query.
        get { return DataDefinition.ParameterFields["QueryToDisplay"]; }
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
        // Date bounds are separate parameters, and no ordering between them is checked in this
        // class.
        get { return DataDefinition.ParameterFields["StartDate"]; }
    }


    #endregion
    #region Parameter_EndDate Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report parameter field programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public IParameterField Parameter_EndDate
    {
        // Looked up independently of StartDate.
        get { return DataDefinition.ParameterFields["EndDate"]; }
    }


    #endregion
    #region Parameter_TimeZone Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report parameter field programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public IParameterField Parameter_TimeZone
    {
        // Returned as the raw parameter field. No time zone handling takes place in this class.
        get { return DataDefinition.ParameterFields["TimeZone"]; }
    }


    #endregion
}

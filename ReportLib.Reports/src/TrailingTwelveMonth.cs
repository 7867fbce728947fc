/*
 * Gives typed access to the trailing twelve-month report definition held by the base ReportClass.
 * It has no group sections, so all five section getters use positions 0 to 4. The numbers in the
 * property names do not follow those positions, so TSection4 is index 2 and TSection3 is index 4.
 * Parameters are found by name and cover store, dates, query and time zone, with no grouping
 * parameter.
 */
namespace ReportLib.Reports;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.ComponentModel;

public class TrailingTwelveMonth : ReportClass
{
    /// <summary>
    /// Must refer to the same file as FullResourceName.
    /// </summary>
    public override string ResourceName { get; set; } = "TrailingTwelveMonth.rpt";

    /// <summary>
    /// Defaults to true and is unused by this class itself.
    /// </summary>
    public override bool NewGenerator { get; set; } = true;

    /// <summary>
    /// "ReportLib." plus "TrailingTwelveMonth.rpt".
    /// </summary>
    public override string FullResourceName { get; set; } = "ReportLib.TrailingTwelveMonth.rpt";

    #region TSection5 Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report Section programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Section TSection5
    {
        // Position 0. The designer attributes keep this and every other property here out of the
        // property grid and out of serialization.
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
        // Position 1.
        get { return ReportDefinition.Sections[1]; }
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
        // Despite its name, TSection4 reads position 2, because this report has no group sections
        // between the headers and footers.
        get { return ReportDefinition.Sections[2]; }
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
        // Position 3.
        get { return ReportDefinition.Sections[3]; }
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
        // Position 4 is the last read, so the definition needs at least five sections. Adding a
        // group level in the report file shifts positions 2 to 4.
        get { return ReportDefinition.Sections[4]; }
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
        // Looked up by exact name, shared with the other report classes here.
        get { return DataDefinition.ParameterFields["storeID"]; }
    }


    #endregion
    #region Parameter_StartDate Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report parameter field programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public IParameterField Parameter_StartDate
    {
        // No check that the start precedes EndDate.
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
        // Independent of StartDate.
        get { return DataDefinition.ParameterFields["EndDate"]; }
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
        // Separate from QueryToDisplay.
        get { return DataDefinition.ParameterFields["Query"]; }
    }


    #endregion
    #region Parameter_QueryToDisplay Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report parameter field programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public IParameterField Parameter_QueryToDisplay
    {
        // Never derived from Query in this class.
        get { return DataDefinition.ParameterFields["QueryToDisplay"]; }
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
        // Returned as the raw field, with no conversion here.
        get { return DataDefinition.ParameterFields["TimeZone"]; }
    }


    #endregion
}

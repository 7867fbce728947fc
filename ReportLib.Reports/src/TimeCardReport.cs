/*
 * Gives typed access to the time card report definition through getters that read the base
 * ReportClass's sections and parameter fields on every call. The section layout matches
 * ThirteenMonthSalesBy: one named group header and footer, with the rest found by position. The
 * parameter set adds ReportGroupBy and Merge and has no "by" parameter. Each getter stays correct
 * only while the report file keeps its section order and names.
 */
namespace ReportLib.Reports;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.ComponentModel;

public class TimeCardReport : ReportClass
{
    /// <summary>
    /// Renaming the .rpt requires changing this and FullResourceName together.
    /// </summary>
    public override string ResourceName { get; set; } = "TimeCardReport.rpt";

    /// <summary>
    /// Defaults to true and is not read by this class.
    /// </summary>
    public override bool NewGenerator { get; set; } = true;

    /// <summary>
    /// "ReportLib." followed by the file name from ResourceName.
    /// </summary>
    public override string FullResourceName { get; set; } = "ReportLib.TimeCardReport.rpt";

    #region TSection5 Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report Section programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Section TSection5
    {
        // Position 0, code-only like every property here because of the designer attributes.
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
    #region TSection2 Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report Section programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Section TSection2
    {
        // Position 2. Position 3 holds the group header, which is read by name.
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
        // Fetched by name, so inserting sections elsewhere does not change what it returns.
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
        // Index 4. Any group level added in the report file would move it.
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
        // Named footer paired with GroupHeaderSection1.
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
        // Index 6, after the named footer.
        get { return ReportDefinition.Sections[6]; }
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
        // Index 7, the highest read, so at least eight sections are assumed.
        get { return ReportDefinition.Sections[7]; }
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
        // StartDate and EndDate are separate fields, and no range check happens here.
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
        // Looked up independently of StartDate.
        get { return DataDefinition.ParameterFields["EndDate"]; }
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
        // Listed after the dates here, but lookup is by name, so the order of properties has no
        // effect.
        get { return DataDefinition.ParameterFields["storeID"]; }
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
        // Independent of QueryToDisplay.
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
        // Never filled from Query by this class.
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
        // Raw parameter field with no conversion here.
        get { return DataDefinition.ParameterFields["TimeZone"]; }
    }


    #endregion
    #region Parameter_ReportGroupBy Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report parameter field programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public IParameterField Parameter_ReportGroupBy
    {
        // This report uses "ReportGroupBy" where the other reports in this namespace use "by", so
        // callers must use this property name for it.
        get { return DataDefinition.ParameterFields["ReportGroupBy"]; }
    }


    #endregion
    #region Parameter_Merge Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report parameter field programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public IParameterField Parameter_Merge
    {
        // Looked up under "Merge". Only this report class in the namespace exposes it.
        get { return DataDefinition.ParameterFields["Merge"]; }
    }


    #endregion
}

/*
 * Gives typed access to the transaction details report definition through getters over the base
 * ReportClass's sections and parameter fields. It has two group headers found by name,
 * GroupHeaderSection1 and GroupHeaderSection3, but only GroupFooterSection1 is exposed as a
 * footer. Positional getters skip the slots the named sections fill. Besides the common store,
 * date, query and time zone parameters, it exposes "by" and "showtranspayments".
 */
namespace ReportLib.Reports;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.ComponentModel;

public class TransactionDetails : ReportClass
{
    /// <summary>
    /// Pairs with FullResourceName; both must name the same .rpt.
    /// </summary>
    public override string ResourceName { get; set; } = "TransactionDetails.rpt";

    /// <summary>
    /// Defaults to true and is not read in this class.
    /// </summary>
    public override bool NewGenerator { get; set; } = true;

    /// <summary>
    /// "ReportLib." joined with "TransactionDetails.rpt".
    /// </summary>
    public override string FullResourceName { get; set; } = "ReportLib.TransactionDetails.rpt";

    #region TSection5 Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report Section programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Section TSection5
    {
        // Position 0. As with every property here, the attributes hide it from the designer, so it
        // is reached only from code.
        get { return ReportDefinition.Sections[0]; }
    }


    #endregion
    #region TSection1 Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report Section programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Section TSection2
    {
        // Position 2. Positions 3 and 4 are not read by index; the two named group headers come
        // next.
        get { return ReportDefinition.Sections[2]; }
    }


    #endregion
    #region GroupHeaderSection1 Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report Section programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Section GroupHeaderSection1
    {
        // Found by name, unaffected by reordering but broken by renaming in the report file.
        get { return ReportDefinition.Sections["GroupHeaderSection1"]; }
    }


    #endregion
    #region GroupHeaderSection3 Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report Section programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Section GroupHeaderSection3
    {
        // Named GroupHeaderSection3 although there is no GroupHeaderSection2 property here. The
        // lookup string must match the section name in the report file exactly.
        get { return ReportDefinition.Sections["GroupHeaderSection3"]; }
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
        // Index 5 follows the two group headers. A change in the number of group levels moves this
        // index and 7 and 8 below.
        get { return ReportDefinition.Sections[5]; }
    }


    #endregion
    #region GroupFooterSection1 Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report Section programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Section GroupFooterSection1
    {
        // The only footer exposed. Index 6 is not read by position, and no footer property pairs
        // with GroupHeaderSection3.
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
        // Index 7.
        get { return ReportDefinition.Sections[7]; }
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
        // Index 8 is the last read, so at least nine sections are assumed.
        get { return ReportDefinition.Sections[8]; }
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
        // Name-based lookup, using the same string as the other report classes.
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
        // Separate from EndDate, with no ordering check here.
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
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public IParameterField Parameter_QueryToDisplay
    {
        // Not filled from Query by this class.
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
        // Returned without any conversion.
        get { return DataDefinition.ParameterFields["TimeZone"]; }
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
        // Looked up under "by", exactly as written, as in TaxesBy and ThirteenMonthSalesBy.
        get { return DataDefinition.ParameterFields["by"]; }
    }


    #endregion
    #region Parameter_showtranspayments Report Definition
    /// <summary>
    /// Returns a reference to the instance of the report parameter field programmatically.
    /// </summary>
    /// <value>Cannot be modified</value>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public IParameterField Parameter_showtranspayments
    {
        // Looked up under "showtranspayments". Of the report classes here, only this one exposes
        // it.
        get { return DataDefinition.ParameterFields["showtranspayments"]; }
    }


    #endregion
}

/*
 * Declares a report query builder form. It exposes the chosen query text and its display text
 * read-only, plus counts parsed from two labels. Parameter titles, a control list, the saved query
 * name and the checked and total counts stay private.
 */
using CommonShare;
using CustomControls;
using System;
using System.Collections;
using System.Windows.Forms;

namespace PosFront {
  public class frmQueryBuilder : CustomForm {
    private Panel pnlButtons;
    private CustomButton btnOk;
    private System.Collections.ArrayList ParameterTitles;
    private string _queryString;
    private string _queryStringToDisplay;

    /// <summary>
    /// Only the form itself can set the backing fields; callers read QueryString and
    /// QueryStringToDisplay, which stay null until the form assigns them.
    /// </summary>
    public string QueryString {
      get { return _queryString; }
    }

    public string QueryStringToDisplay {
      get { return _queryStringToDisplay; }
    }

    public string ReportName;
    private System.Collections.ArrayList controlList;
    private RadioButton rbNumberOfDaysn;
    private GroupBox groupBox1;
    private RadioButton rbDateRange;
    private CustomColumnHeader SelectorColumn;
    private CustomColumnHeader customerCodeColumn;
    private CustomColumnHeader nameColumn;
    private DateTimePicker dtpEndDate;
    private InputBoxDecimal ibdOverDays;
    private CustomComboBox cmbBoxQueriesList;
    private CustomButton btnRemove;
    private CustomButton btnClearDims;
    private CustomButton btnCheckThisReport;

    /// <summary>
    /// Parses the label text only while the label is visible: a visible matchLabel showing 12 gives
    /// 12, and a hidden one gives 0 whatever its text. A visible label with empty or non-numeric
    /// text makes Convert.ToInt32 throw FormatException, and a number beyond Int32 throws
    /// OverflowException; allCount below follows the same rule.
    /// </summary>
    public int matchCount {
      get { return matchLabel.Visible ? Convert.ToInt32(matchLabel.Text) : 0; }
    }
    public int allCount {
      get { return allLabel.Visible ? Convert.ToInt32(allLabel.Text) : 0; }
    }
    private CustomControls.CustomButton btnSavedQueries;
    private Label matchLabel;
    private Label allLabel;
    private Label label2;
    private Label labelAll;
    private CustomButton btnRemoveCustomer;
    private CustomColumnHeader customColumnHeader1;
    private GroupBox groupBox2;
    private ToolTip toolTip1;
    private Label label1;
    private Label label3;
    private CustomButton customButton1;
    private CustomButton customButton2;
    private CustomButton customButton3;
    private CustomButton customButton4;
    private CustomButton customButton5;
    private System.ComponentModel.IContainer components;
    public int groupDivider = -1;
    public string groupDividerMsg;
    private string currentQueryName;
    private int checkedCount;
    private int totalCount;

  }
}

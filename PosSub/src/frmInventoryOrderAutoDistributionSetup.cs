/*
 * Declares a setup form, derived from CustomForm, that gathers twelve decimal inputs, a date, two
 * radio options and two tri-state tree views. It exposes the results through public members: the
 * useAdvancedFormula flag, a settable EndDate and the read-only fromStores and toStores strings.
 * cbxCurrentVendors is also public, so callers can preset or read it.
 */
namespace PosSub;

using System;
using System.ComponentModel;
using System.Media;
using System.Windows.Forms;
using CommonShare;
using CustomControls;

public class frmInventoryOrderAutoDistributionSetup : CustomForm
{
    /// <summary>
    /// False unless some code sets it.
    /// </summary>
    public bool useAdvancedFormula;

    private IContainer components;

    private InputBoxDecimal inputBoxDecimal1;

    private InputBoxDecimal inputBoxDecimal2;

    private InputBoxDecimal inputBoxDecimal3;

    private InputBoxDecimal inputBoxDecimal4;

    private InputBoxDecimal inputBoxDecimal5;

    private InputBoxDecimal inputBoxDecimal6;

    private InputBoxDecimal inputBoxDecimal7;

    private InputBoxDecimal inputBoxDecimal8;

    private InputBoxDecimal inputBoxDecimal9;

    private InputBoxDecimal inputBoxDecimal10;

    private InputBoxDecimal inputBoxDecimal11;

    private InputBoxDecimal inputBoxDecimal12;

    private Label label1;

    private Label label2;

    private Label label3;

    private Label label4;

    private Label label5;

    private Label label6;

    private Label label7;

    private Label label8;

    private Label label9;

    private Label label10;

    private Label label11;

    private Label label12;

    private GroupBox groupBox1;

    private Label label13;

    private DateTimePicker dateTimePicker1;

    private Label label14;

    private Label label15;

    private Label label16;

    private InputBox inputBox1;

    private InputBox inputBox2;

    private RadioButton radioButton1;

    private RadioButton radioButton2;

    private Panel panel1;

    private Label label17;

    private TriStateTreeView triStateTreeView1;

    private Label label18;

    private TriStateTreeView triStateTreeView2;

    public CheckBox cbxCurrentVendors;

    private InputBox inputBox3;

    private Label label19;

    private GroupBox groupBox2;

    /// <summary>
    /// Has a setter, so a caller can assign it before the form is shown; it defaults to
    /// DateTime.MinValue.
    /// </summary>
    public DateTime EndDate { get; set; }

    /// <summary>
    /// Get-only, so the store lists come back as single strings rather than collections.
    /// </summary>
    public string fromStores { get; }

    public string toStores { get; }
}

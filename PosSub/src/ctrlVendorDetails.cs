/*
 * A tabbed user control for one vendor's name, alias, contact, address, phone and email fields,
 * plus invoice number and invoice vendor boxes and a public pnlInvDetails panel. Groups of radio
 * buttons, decimal and money boxes, list boxes and date pickers sit in panels and group boxes, and
 * a splitter divides the layout. Two public dirty flags track changes separately, and IsNewVendor
 * can only be read. Updated passes a vendor number, a store number, a name, the control itself and
 * a string, giving a handler the raising instance along with those values.
 */
using System.ComponentModel;
using System.Windows.Forms;
using CommonShare;
using CustomControls;
using PosFront;

namespace PosSub;

public class ctrlVendorDetails : UserControl
{
    private int intValue1;
    private int intValue2;
    private int intValue3;
    private int intValue4;
    /// <summary>
    /// Two independent public flags, so a change can be marked on one without touching the other;
    /// nothing raises an event when either is set.
    /// </summary>
    public bool dataIsDirty;
    public bool dataIsDirtyContact;
    private bool flag1;
    private bool flag2;
    private bool flag3;
    /// <summary>
    /// The only field given an initializer, so it starts as an empty string rather than null when
    /// the control is constructed.
    /// </summary>
    private string stringValue = string.Empty;
    private int intValue5;
    private Label label1;
    private Label label2;
    private Label label3;
    public InputBoxRegex txtFax;
    public InputBoxRegex txtPhone2;
    public InputBoxRegex txtPhone1;
    private Label label4;
    public InputBoxRegex txtEmail;
    private Label label5;
    private InputBox inputBox1;
    private Label label6;
    public InputBox txtCity;
    private Label label7;
    public CustomComboBox cmbProvState;
    private Label label8;
    public CustomComboBox cmbCountry;
    private Label label9;
    private InputBoxRegex inputBoxRegex1;
    private GroupBox groupBox1;
    private GroupBox groupBox2;
    private GroupBox groupBox3;
    private OpenFileDialog openFileDialog;
    private CheckBox checkBox1;
    private Label label10;
    public InputBox txtVendor;
    public InputBox txtAlias;
    private Label label11;
    private InputBox inputBox2;
    private GroupBox groupBox4;
    private Label label12;
    private InputBox inputBox3;
    private Label label13;
    private Label label14;
    private InputBox inputBox4;
    private GroupBox groupBox5;
    private GroupBox groupBox6;
    private InputBox inputBox5;
    private InputBox inputBox6;
    private InputBox inputBox7;
    private Label label15;
    private Label label16;
    private Label label17;
    private Label label18;
    private Label label19;
    private InputBoxRegex inputBoxRegex2;
    private InputBoxRegex inputBoxRegex3;
    private InputBoxRegex inputBoxRegex4;
    private ListBox listBox1;
    private GroupBox groupBox7;
    private Label label20;
    private Label label21;
    private GroupBox groupBox8;
    private Label label22;
    private Label label23;
    private Label label24;
    private InputBoxDecimal inputBoxDecimal1;
    private InputBoxDecimal inputBoxDecimal2;
    private InputBoxDecimal inputBoxDecimal3;
    private InputBoxDecimal inputBoxDecimal4;
    private InputBoxDecimal inputBoxDecimal5;
    private InputBoxMoney inputBoxMoney1;
    private InputBoxMoney inputBoxMoney2;
    private InputBoxMoney inputBoxMoney3;
    private InputBoxMoney inputBoxMoney4;
    private Label label25;
    private Label label26;
    private Label label27;
    private Panel panel1;
    private Panel panel2;
    private Panel panel3;
    private Panel panel4;
    private Panel panel5;
    private Label label28;
    /// <summary>
    /// Ten radio buttons; only buttons sharing the same parent container exclude one another, so
    /// their grouping comes from which panel or group box holds each one.
    /// </summary>
    private RadioButton radioButton1;
    private RadioButton radioButton2;
    private RadioButton radioButton3;
    private RadioButton radioButton4;
    private RadioButton radioButton5;
    private RadioButton radioButton6;
    private RadioButton radioButton7;
    private RadioButton radioButton8;
    private RadioButton radioButton9;
    private RadioButton radioButton10;
    private InputBoxMoney inputBoxMoney5;
    private InputBoxDecimal inputBoxDecimal6;
    private CustomComboBox comboBox1;
    private ListBox listBox2;
    /// <summary>
    /// Extension boxes are separate public fields from txtPhone1 and txtPhone2, so number and
    /// extension are read and set independently.
    /// </summary>
    public InputBoxRegex txtPhone2Ext;
    public InputBoxRegex txtPhone1Ext;
    private InputBoxRegex inputBoxRegex5;
    private Label label29;
    private InputBoxRegex inputBoxRegex6;
    private InputBoxRegex inputBoxRegex7;
    private InputBoxRegex inputBoxRegex8;
    private CustomTabControl tabControl;
    private TabPage tabPage1;
    private InputBox inputBox8;
    private Label label30;
    private TabPage tabPage2;
    private CheckBox checkBox2;
    private Label label31;
    private InputBox inputBox9;
    private Label label32;
    private DateTimePicker dateTimePicker1;
    private Label label33;
    private ToolTip toolTip;
    private CheckBox checkBox3;
    private CheckBox checkBox4;
    /// <summary>
    /// Internal rather than private, so any code in this assembly can read or change this check
    /// box.
    /// </summary>
    internal CheckBox checkBoxDefault;
    private Label label34;
    private DateTimePicker dateTimePicker2;
    private DateTimePicker dateTimePicker3;
    private Label label35;
    private Label label36;
    private Panel panel6;
    private Panel panel7;
    private Panel panel8;
    public InputBox txtInvoiceNum;
    private Label label37;
    private InputBoxMoney inputBoxMoney6;
    private DateTimePicker dateTimePicker4;
    private InputBox inputBox10;
    private Label label38;
    private InputBoxMoney inputBoxMoney7;
    private Label label39;
    private InputBoxMoney inputBoxMoney8;
    private Label label40;
    private InputBoxMoney inputBoxMoney9;
    private Label label41;
    private InputBoxMoney inputBoxMoney10;
    private Label label42;
    private CheckBox checkBox5;
    private GroupBox groupBox9;
    private CheckBox checkBox6;
    private DateTimePicker dateTimePicker5;
    private Label label43;
    /// <summary>
    /// A Splitter resizes the control docked to the same edge just ahead of it in docking order, so
    /// reordering the docked controls changes what it resizes.
    /// </summary>
    private Splitter splitter;
    private InputBoxMoney inputBoxMoney11;
    private Label label44;
    private Label label45;
    private CustomPanel customPanel;
    private Label label46;
    private Label label47;
    private GroupBox groupBox10;
    private CustomComboBox comboBox2;
    private Label label48;
    private Label label49;
    private CustomComboBox comboBox3;
    public CustomPanel pnlInvDetails;

    public InputBox txtInvoiceVendor;
    private Label label50;
    private CheckBox checkBox7;
    private IContainer components;
    private frmVendorLinkInvoicePayment linkInvoicePaymentForm;

    /// <summary>
    /// Both events stay null until a handler subscribes, so raising them without a null check would
    /// throw.
    /// </summary>
    public event CloseEventHandler Close;

    public event UpdatedEventHandler Updated;

    /// <summary>
    /// Get-only auto-property: only a constructor or initializer of this class can assign it, so
    /// callers can read it but never change it.
    /// </summary>
    public bool IsNewVendor { get; }

    public delegate void CloseEventHandler();

    /// <summary>
    /// Five parameters, including this control itself, so a handler can reach every public field of
    /// the raising instance directly.
    /// </summary>
    public delegate void UpdatedEventHandler(int vendorID, int storeID, string fullname, ctrlVendorDetails ctrl, string guid);
}

/*
 * A tabbed user control holding one store's contact and address fields, image pickers and a grid,
 * spread across three tab pages with many input boxes and combo boxes. It keeps three separate
 * advanced tax rate forms, a cached report object, a Windows Forms timer and untyped ArrayList and
 * Hashtable state. Public fields such as txtStoreID, txtStoreName and flxGL let the host read and
 * set values directly. Updated passes an integer together with the control itself, so a handler
 * can reach every public field of the instance that raised it.
 */
using System.Collections;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using CommonShare;
using CustomControls;
using PosFront;
using ReportLib.Reports;

namespace PosSub;

public class ctrlSetupStores : UserControl
{
    private int intValue;
    /// <summary>
    /// Public plain fields, so callers may set or clear them freely, and no event signals a change.
    /// </summary>
    public bool dataisdirty;
    public bool isNewStore;
    /// <summary>
    /// Three separate fields of the same form type, so three instances can exist at once, each
    /// holding its own state.
    /// </summary>
    private frmAdvancedTaxRates taxRatesForm1;
    private frmAdvancedTaxRates taxRatesForm2;
    private frmAdvancedTaxRates taxRatesForm3;
    private string stringValue;
    private OpenFileDialog openFileDialog;
    private CustomTabControl tabControl;
    private TabPage tabPage1;
    private GroupBox groupBox1;
    public InputBox txtStoreWebsite;
    private Label label1;
    public InputBoxRegex txtStoreFAX;
    private Label label2;
    public InputBoxRegex txtStoreEmail;
    private Label label3;
    private Label label4;
    private InputBox inputBox1;
    private Label label5;
    public InputBoxRegex txtStorePhone;
    private Label label6;
    public InputBox txtStoreName;
    private GroupBox groupBox2;
    private InputBoxRegex inputBoxRegex1;
    private Label label7;
    private InputBoxRegex inputBoxRegex2;
    private Label label8;
    private Label label9;
    private InputBox inputBox2;
    private Label label10;
    private Label label11;
    private InputBoxRegex inputBoxRegex3;
    private Label label12;
    private InputBoxRegex inputBoxRegex4;
    public InputBox txtStoreContactName;
    private GroupBox groupBox3;
    private CheckBox checkBox1;
    private Label label13;
    private InputBoxRegex inputBoxRegex5;
    private Label label14;
    private InputBox inputBox3;
    private CustomComboBox comboBox1;
    private CustomComboBox comboBox2;
    private Label label15;
    private Label label16;
    private InputBox inputBox4;
    private Label label17;
    private GroupBox groupBox4;
    private Label label18;
    private InputBoxRegex inputBoxRegex6;
    private Label label19;
    public InputBox txtStoreCity;
    /// <summary>
    /// Country and province are both public combo boxes that the host can set or read directly.
    /// </summary>
    public CustomComboBox cboStoreCountry;
    public CustomComboBox cboStoreProvince;
    private Label label20;
    private Label label21;
    private InputBox inputBox5;
    private Label label22;
    private TabPage tabPage2;
    private InputBox inputBox6;
    private Label label23;
    private InputBox inputBox7;
    private Label label24;
    private InputBox inputBox8;
    private GroupBox groupBox5;
    private InputBoxDecimal inputBoxDecimal1;
    private InputBoxDecimal inputBoxDecimal2;
    private InputBoxDecimal inputBoxDecimal3;
    private CheckBox checkBox2;
    private CheckBox checkBox3;
    private CheckBox checkBox4;
    private Label label25;
    private InputBox inputBox9;
    private Label label26;
    private InputBox inputBox10;
    private Label label27;
    private InputBox inputBox11;
    private Label label28;
    private Label label29;
    private Label label30;
    private Label label31;
    private Label label32;
    private Label label33;
    private InputBox inputBox12;
    private GroupBox groupBox6;
    private Label label34;
    private DateTimePicker dateTimePicker1;
    private InputBox inputBox13;
    private Label label35;
    private InputBoxMoney inputBoxMoney;
    private Label label36;
    private CustomComboBox comboBox3;
    private Label label37;
    private CustomComboBox comboBox4;
    private Label label38;
    private CheckBox checkBox5;
    private InputBox inputBox14;
    private GroupBox groupBox7;
    private InputBox inputBox15;
    private Label label39;
    private InputBox inputBox16;
    private GroupBox groupBox8;
    private PictureBoxWithTools pictureBoxWithTools1;
    private GroupBox groupBox9;
    private PictureBoxWithTools pictureBoxWithTools2;
    private ToolTip toolTip;
    private InputBox inputBox17;
    private InputBox inputBox18;
    private InputBox inputBox19;
    private CheckBox checkBox6;
    private GroupBox groupBox10;
    private CheckBox checkBox7;
    /// <summary>
    /// Typed as an integer input box, unlike the other public text fields, so the ID is entered as
    /// a whole number.
    /// </summary>
    public InputBoxInteger txtStoreID;
    private Label label40;
    private InputBox inputBox20;
    private CheckBox checkBox8;
    private CheckBox checkBox9;
    private InputBox inputBox21;
    private GroupBox groupBox11;
    private CheckBox checkBox10;
    private GroupBox groupBox12;
    private Panel panel1;
    private PictureBoxWithTools pictureBoxWithTools3;
    private GroupBox groupBox13;
    private Panel panel2;
    private Panel panel3;
    private Label label41;
    private InputBox inputBox22;
    private InputBox inputBox23;
    private InputBox inputBox24;
    private GroupBox groupBox14;
    /// <summary>
    /// Public so the host can fill or read the grid directly.
    /// </summary>
    public CustomFlexGrid flxGL;
    private Panel panel4;
    private GroupBox groupBox15;
    private PictureBoxWithTools pictureBoxWithTools4;
    private Label label42;
    private InputBox inputBox25;
    private GroupBox groupBox16;
    private Label label43;
    private CustomComboBox comboBox5;
    private TabPage tabPage3;
    private Panel panel5;
    private Panel panel6;
    private Label label44;
    private Label label45;
    private Label label46;
    private PictureBox pictureBox;
    private Label label47;
    private Panel panel7;
    /// <summary>
    /// A separate public box from txtStoreContactName, so the host reads and writes the two contact
    /// name fields independently.
    /// </summary>
    public InputBox txtPointyStoreContactName;
    private InputBoxRegex inputBoxRegex7;
    private Label label48;
    private InputBoxRegex inputBoxRegex8;
    private Label label49;
    private Label label50;
    private GroupBox groupBox17;
    private DateTimePicker dateTimePicker2;
    private Label label51;
    private DateTimePicker dateTimePicker3;
    private Label label52;
    private Label label53;
    private Label label54;
    private InputBoxRegex inputBoxRegex9;
    private Label label55;
    private Panel panel8;
    private LinkLabel linkLabel1;
    private LinkLabel linkLabel2;
    private CheckBox checkBox11;
    private Label label56;
    private Label label57;
    private Label label58;
    /// <summary>
    /// Fully qualified because System.Threading, also imported here, declares its own Timer; the
    /// short name would be ambiguous and fail to compile. This one raises Tick on the UI thread, so
    /// its handler may touch controls directly.
    /// </summary>
    private System.Windows.Forms.Timer timer;

    private CustomComboBox comboBox6;

    private Label label59;
    private InputBox inputBox26;
    private CheckBox checkBox12;
    private CheckBox checkBox13;
    private Label label60;
    private ReportLib.Reports.CachedTransactionDetailsByPickupLocations cachedTransactionDetailsReport;
    private IContainer components;
    /// <summary>
    /// ArrayList and Hashtable store everything as object, so keys and values need casts when read,
    /// and a duplicate key passed to Hashtable.Add throws.
    /// </summary>
    private ArrayList list;
    private Hashtable table;
    private bool flag;

    /// <summary>
    /// Both events are null until subscribed. Updated hands over the integer and this control
    /// instance; a handler that keeps the reference keeps the whole control alive.
    /// </summary>
    public event CloseEventHandler Close;

    public event UpdatedEventHandler Updated;

    public delegate void CloseEventHandler();

    public delegate void UpdatedEventHandler(int storeID, ctrlSetupStores ctrl);
}

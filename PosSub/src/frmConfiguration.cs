/*
 * Declares the state of a large configuration CustomForm. It holds two custom tab controls and
 * sixteen TabPage fields, with group boxes of labels, input boxes, combo boxes, check boxes, radio
 * buttons, numeric spinners and date pickers. Four hosted user controls, ctrlSetupEmployees,
 * ctrlSetupStores, ctrlAttributeSetup and ctrlShoppingCartSettings, carry their own logic inside
 * those control types. Beside the controls it keeps five 25-slot control arrays, a background
 * Thread, a Windows Forms timer, two frmPopup fields and a few plain string, int and bool fields.
 * All are instance fields, so each open copy of the form keeps its own set.
 */
using System.Threading;
using System.Windows.Forms;
using CommonShare;
using ReportLib;
using CustomControls;

using PosFront;



namespace PosSub
{
    /// <summary>
    /// Almost every field is private. The exceptions are tabConfiguration and the three two-element
    /// label arrays, which are public, and SettingsWorkerThread, AttributeFirstCombo and
    /// AttributeSecondCombo, which are internal and so reachable from any type in this assembly.
    /// </summary>
    public class frmConfiguration : CustomForm
    {
        /// <summary>
        /// Holds a System.Threading.Thread, so work started on it runs off the UI thread. Code on
        /// that thread must route control updates through Invoke or BeginInvoke, because Windows
        /// Forms controls may only be touched from the thread that created them. The field is
        /// internal, so other types in this assembly can reach the same Thread object, for example
        /// to read IsAlive.
        /// </summary>
        internal Thread SettingsWorkerThread;
        /// <summary>
        /// The five settings arrays all have 25 slots, so valid indices run from 0 to 24 and index
        /// 25 throws IndexOutOfRangeException. Creating an array creates no controls, so every slot
        /// stays null until code assigns a control to it, and a loop over all 25 slots meets null
        /// in any slot that was never filled.
        /// </summary>
        private Label[] settingLabels = new Label[25];
        private InputBox[] settingInputs = new InputBox[25];
        private ComboBox[] settingCombos = new ComboBox[25];
        private Label[] settingValueLabels = new Label[25];
        private CheckBox[] settingCheckBoxes = new CheckBox[25];
        /// <summary>
        /// A container for non-control components. Disposing an IContainer disposes every component
        /// added to it, so anything registered here is released together with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// text1 to text5 start as null, not as an empty string, until assigned. Calling Length or
        /// any method on one before assignment throws NullReferenceException.
        /// </summary>
        private string text1;
        private string text2;
        private string text3;
        private string text4;
        private string text5;
        /// <summary>
        /// value1 to value4 start at 0, and flag1 and flag2 start at false, so any test on them
        /// before assignment sees those defaults.
        /// </summary>
        private int value1;
        private int value2;
        private bool flag1;
        private int value3;
        private int value4;
        private bool flag2;
        /// <summary>
        /// popup1 stays null until a frmPopup is created for it. popup2, declared near the end of
        /// the class, has the same type, so the two fields can refer to separate popup instances at
        /// the same time.
        /// </summary>
        private frmPopup popup1;
        /// <summary>
        /// These three public two-element label arrays accept only indices 0 and 1, and both slots
        /// are null until labels are assigned. Code outside the form can reach them directly.
        /// </summary>
        public Label[] lblTypeOfTrans = new Label[2];
        public Label[] lblPrinterType = new Label[2];
        public Label[] lblNumOfCopies = new Label[2];
        /// <summary>
        /// The two OpenFileDialog objects are kept apart because a dialog keeps its Filter,
        /// InitialDirectory and FileName after ShowDialog returns. Two fields therefore let each
        /// file choice remember its own settings between uses.
        /// </summary>
        private OpenFileDialog openFileDialog1;
        private OpenFileDialog openFileDialog2;
        /// <summary>
        /// Enabled and Visible on a GroupBox govern its child controls. Disabling or hiding a group
        /// box disables or hides everything placed inside it without touching each child.
        /// </summary>
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private TriStateTreeView triStateTreeView1;
        private Label label1;
        private Label label2;
        private Panel panel1;
        private Label label3;
        private GroupBox groupBox4;
        private Label label4;
        private Label label5;
        private InputBox inputBox1;
        private GroupBox groupBox5;
        private Label label6;
        /// <summary>
        /// Checked is true in both the Checked and Indeterminate states. When ThreeState is on,
        /// reading Checked cannot tell those two apart, but CheckState can.
        /// </summary>
        private CheckBox checkBox1;
        private InputBox inputBox2;
        private Label label7;
        private Label label8;
        private InputBoxDecimal inputBoxDecimal1;
        private GroupBox groupBox6;
        private InputBox inputBox3;
        private Label label9;
        private Label label10;
        private GroupBox groupBox7;
        private Label label11;
        private InputBox inputBox4;
        private TreeView treeView1;
        private CheckBox checkBox2;
        private Label label12;
        private CustomComboBox customComboBox1;
        private Label label13;
        private InputBox inputBox5;
        private CheckBox checkBox3;
        private GroupBox groupBox8;
        private Label label14;
        private CheckBox checkBox4;
        private InputBox inputBox6;
        private CustomComboBox customComboBox2;
        private ctrlSetupEmployees setupEmployees;
        private ctrlSetupStores setupStores;
        private GroupBox groupBox9;
        private InputBox inputBox7;
        /// <summary>
        /// Radio buttons that share one parent container are mutually exclusive. Checking
        /// radioButton1 clears any other checked radio button in that container, and the reverse
        /// holds too.
        /// </summary>
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private GroupBox groupBox10;
        /// <summary>
        /// A NumericUpDown keeps Value as a decimal between Minimum and Maximum. Assigning a value
        /// outside that range in code throws ArgumentOutOfRangeException instead of clamping. With
        /// the default range of 0 to 100, for example, setting 150 throws, so values loaded into
        /// numericUpDown1 to numericUpDown3 must already fit their ranges.
        /// </summary>
        private NumericUpDown numericUpDown1;
        private Label label15;
        private NumericUpDown numericUpDown2;
        private Label label16;
        private NumericUpDown numericUpDown3;
        private Label label17;
        private CheckBox checkBox5;
        private GroupBox groupBox11;
        /// <summary>
        /// The numbers in the TabPage field names say nothing about where the tabs appear. Tabs are
        /// shown in the order they sit in the owning tab control's TabPages collection.
        /// </summary>
        private TabPage tabPage1;
        private InputBoxInteger inputBoxInteger1;
        private Label label18;
        private GroupBox groupBox12;
        private TabPage tabPage2;
        private GroupBox groupBox13;
        private InputBox inputBox8;
        private Label label19;
        private InputBox inputBox9;
        private Label label20;
        private GroupBox groupBox14;
        private CheckBox checkBox6;
        private GroupBox groupBox15;
        private Label label21;
        private CustomComboBox customComboBox3;
        private Label label22;
        private Label label23;
        /// <summary>
        /// DateTimePicker.Value must lie between MinDate and MaxDate, or assignment throws
        /// ArgumentOutOfRangeException. Value also carries a time of day, so comparing two pickers'
        /// Value compares times as well. A value at 09:00 is earlier than one at 14:00 on the same
        /// day, and only the Date part treats them as equal.
        /// </summary>
        private DateTimePicker dateTimePicker1;
        private DateTimePicker dateTimePicker2;
        private GroupBox groupBox16;
        private CheckBox checkBox7;
        private DateTimePicker dateTimePicker3;
        private DateTimePicker dateTimePicker4;
        private CheckBox checkBox8;
        private GroupBox groupBox17;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label32;
        private GroupBox groupBox18;
        private CustomComboBox customComboBox4;
        private Label label33;
        private Label label34;
        private Label label35;
        private CustomComboBox customComboBox5;
        private DateTimePicker dateTimePicker5;
        private Label label36;
        private DateTimePicker dateTimePicker6;
        private Label label37;
        private GroupBox groupBox19;
        private Label label38;
        private Label label39;
        private Label label40;
        private Label label41;
        private InputBox inputBox10;
        private InputBox inputBox11;
        private InputBox inputBox12;
        private InputBox inputBox13;
        private Label label42;
        private CustomComboBox customComboBox6;
        private Label label43;
        private Label label44;
        private Label label45;
        private InputBox inputBox14;
        private InputBox inputBox15;
        private InputBox inputBox16;
        private GroupBox groupBox20;
        private GroupBox groupBox21;
        private InputBox inputBox17;
        private Label label46;
        private GroupBox groupBox22;
        private CustomComboBox customComboBox7;
        private Label label47;
        private GroupBox groupBox23;
        private GroupBox groupBox24;
        private GroupBox groupBox25;
        private Panel panel2;
        private Panel panel3;
        private Label label48;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private TabPage tabPage7;
        private TabPage tabPage8;
        /// <summary>
        /// Public, so code outside the form can read or change the selected page of this tab
        /// control through SelectedTab or SelectedIndex.
        /// </summary>
        public CustomTabControl tabConfiguration;
        private TabPage tabPage9;
        private TabPage tabPage10;
        private InputBox inputBox18;
        private Label label49;
        private GroupBox groupBox26;
        private CheckBox checkBox9;
        private InputBox inputBox19;
        private Label label50;
        private CustomComboBox customComboBox8;
        private Label label51;
        private InputBox inputBox20;
        private Panel panel4;
        private GroupBox groupBox27;
        private Panel panel5;
        private Panel panel6;
        private Panel panel7;
        private Panel panel8;
        private Panel panel9;
        private Panel panel10;
        private Panel panel11;
        private Panel panel12;
        private CheckBox checkBox10;
        private CustomComboBox customComboBox9;
        private InputBoxInteger inputBoxInteger2;
        private Label label52;
        private InputBoxInteger inputBoxInteger3;
        private Label label53;
        private Panel panel13;
        private CustomImage customImage1;
        /// <summary>
        /// One ToolTip component can give text to any number of controls through SetToolTip, so
        /// this single field can serve the whole form.
        /// </summary>
        private ToolTip toolTip1;
        private NumericUpDown numericUpDown4;
        private Label label54;
        private InputBox inputBox21;
        private Label label55;
        private TabPage tabPage11;
        private CustomPanel customPanel1;
        private GroupBox groupBox28;
        private InputBox inputBox22;
        private Label label56;
        private InputBox inputBox23;
        private Label label57;
        private CheckBox checkBox11;
        private CheckBox checkBox12;
        private GroupBox groupBox29;
        private InputBox inputBox24;
        private Label label58;
        private InputBox inputBox25;
        private Label label59;
        private InputBox inputBox26;
        private Label label60;
        private GroupBox groupBox30;
        private NumericUpDown numericUpDown5;
        private Label label61;
        private GroupBox groupBox31;
        private Label label62;
        private InputBox inputBox27;
        private Label label63;
        private InputBox inputBox28;
        private Label label64;
        private Label label65;
        private InputBox inputBox29;
        private CustomComboBox customComboBox10;
        private Label label66;
        private CustomComboBox customComboBox11;
        private Label label67;
        private TabPage tabPage12;
        private NumericUpDown numericUpDown6;
        private Label label68;
        private GroupBox groupBox32;
        private NumericUpDown numericUpDown7;
        private InputBox inputBox30;
        private Label label69;
        private Label label70;
        private InputBox inputBox31;
        private Label label71;
        private CheckBox checkBox13;
        private GroupBox groupBox33;
        private Panel panel14;
        private Panel panel15;
        private Label label72;
        private InputBox inputBox32;
        private CustomComboBox customComboBox12;
        private Label label73;
        private CheckBox checkBox14;
        private GroupBox groupBox34;
        private CheckBox checkBox15;
        private CheckBox checkBox16;
        private CheckBox checkBox17;
        private CheckBox checkBox18;
        private NumericUpDown numericUpDown8;
        private Label label74;
        private NumericUpDown numericUpDown9;
        private Label label75;
        private InputBox inputBox33;
        private InputBox inputBox34;
        private NumericUpDown numericUpDown10;
        private Label label76;
        private Label label77;
        private CheckBox checkBox19;
        private Panel panel16;
        private Panel panel17;
        private TabPage tabPage13;
        private Panel panel18;
        private InputBoxInteger inputBoxInteger4;
        private Label label78;
        private CustomComboBox customComboBox13;
        private CheckBox checkBox20;
        private GroupBox groupBox35;
        private NumericUpDown numericUpDown11;
        private Label label79;
        private NumericUpDown numericUpDown12;
        private Label label80;
        private NumericUpDown numericUpDown13;
        private Label label81;
        private NumericUpDown numericUpDown14;
        private Label label82;
        private NumericUpDown numericUpDown15;
        private Label label83;
        private NumericUpDown numericUpDown16;
        private Label label84;
        private GroupBox groupBox36;
        private CheckBox checkBox21;
        private CheckBox checkBox22;
        private CheckBox checkBox23;
        private CheckBox checkBox24;
        private CheckBox checkBox25;
        private InputBox inputBox35;
        private Label label85;
        private InputBox inputBox36;
        private Label label86;
        private InputBox inputBox37;
        private Label label87;
        private TabPage tabPage14;
        private ctrlAttributeSetup attributeSetup;
        private GroupBox groupBox37;
        private Label label88;
        private GroupBox groupBox38;
        /// <summary>
        /// Unlike the CustomComboBox fields, these two are plain ComboBox controls and internal.
        /// Other types in this assembly can read their SelectedItem or SelectedIndex directly, and
        /// SelectedIndex is -1 while nothing is selected.
        /// </summary>
        internal ComboBox AttributeFirstCombo;
        private Label label89;
        internal ComboBox AttributeSecondCombo;
        private Label label90;
        private CheckBox checkBox26;
        private NumericUpDown numericUpDown17;
        private Label label91;
        private CheckBox checkBox27;
        private Label label92;
        private InputBox inputBox38;
        private GroupBox groupBox39;
        private InputBox inputBox39;
        private Label label93;
        private InputBox inputBox40;
        private InputBoxInteger inputBoxInteger5;
        private Label label94;
        private TabPage tabPage15;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        private CheckBox checkBox28;
        private TabPage tabPage16;
        private GroupBox groupBox40;
        /// <summary>
        /// A Splitter resizes the control docked just before it in the z-order. It only takes
        /// effect when that neighbour is docked to the same edge as the splitter.
        /// </summary>
        private Splitter splitter1;
        private GroupBox groupBox41;
        private Label label95;
        private CheckBox checkBox29;
        /// <summary>
        /// A second CustomTabControl, separate from tabConfiguration, with its own TabPages
        /// collection and selected index.
        /// </summary>
        private CustomTabControl customTabControl1;
        private CheckBox checkBox30;
        private InputBox inputBox41;
        private Label label96;
        private Panel panel19;
        private Panel panel20;
        private GroupBox groupBox42;
        private CustomComboBox customComboBox14;
        private CustomComboBox customComboBox15;
        private Label label97;
        private Label label98;
        private Label label99;
        private InputBox inputBox42;
        private GroupBox groupBox43;
        private InputBox inputBox43;
        private Label label100;
        private InputBox inputBox44;
        private Label label101;
        private InputBox inputBox45;
        private Label label102;
        private InputBoxInteger inputBoxInteger6;
        private Label label103;
        private CheckBox checkBox31;
        private GroupBox groupBox44;
        private InputBox inputBox46;
        private Label label104;
        private InputBox inputBox47;
        private Label label105;
        private InputBox inputBox48;
        private Label label106;
        private InputBox inputBox49;
        private Label label107;
        private NumericUpDown numericUpDown18;
        private Label label108;
        private NumericUpDown numericUpDown19;
        private Label label109;
        private NumericUpDown numericUpDown20;
        private Label label110;
        private GroupBox groupBox45;
        private Label label111;
        private InputBox inputBox50;
        private InputBox inputBox51;
        private Label label112;
        private InputBox inputBox52;
        private Label label113;
        /// <summary>
        /// Written with its full name because both System.Threading and System.Windows.Forms are
        /// imported and each defines a Timer, so a bare Timer would be ambiguous and would not
        /// compile. This timer raises Tick on the UI thread through the message loop. Its handler
        /// may therefore touch controls directly, unlike code on SettingsWorkerThread, but a slow
        /// handler blocks the form while it runs.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private InputBox inputBox53;
        private Label label114;
        private GroupBox groupBox46;
        private InputBox inputBox54;
        private Label label115;
        private InputBox inputBox55;
        private Label label116;
        private GroupBox groupBox47;
        private InputBox inputBox56;
        private Label label117;
        private InputBox inputBox57;
        private Label label118;
        private InputBox inputBox58;
        private Label label119;
        private InputBox inputBox59;
        private Label label120;
        private InputBox inputBox60;
        private Label label121;
        private GroupBox groupBox48;
        private Label label122;
        private InputBox inputBox61;
        private Label label123;
        private InputBox inputBox62;
        private InputBox inputBox63;
        private Label label124;
        private InputBox inputBox64;
        private Label label125;
        private CustomComboBox customComboBox16;
        private Label label126;
        private CustomComboBox customComboBox17;
        private Label label127;
        private Label label128;
        private Label label129;
        private InputBox inputBox65;
        private InputBox inputBox66;
        private GroupBox groupBox49;
        private InputBox inputBox67;
        private Label label130;
        private InputBox inputBox68;
        private Label label131;
        private GroupBox groupBox50;
        private GroupBox groupBox51;
        private Label label132;
        private GroupBox groupBox52;
        private Label label133;
        private NumericUpDown numericUpDown21;
        private Label label134;
        private NumericUpDown numericUpDown22;
        private InputBox inputBox69;
        private Label label135;
        private Panel panel21;
        private GroupBox groupBox53;
        private InputBox inputBox70;
        private Label label136;
        private Label label137;
        private NumericUpDown numericUpDown23;
        private InputBox inputBox71;
        private Label label138;
        private InputBoxInteger inputBoxInteger7;
        private Label label139;
        private CustomComboBox customComboBox18;
        private CustomComboBox customComboBox19;
        private CustomComboBox customComboBox20;
        private CheckBox checkBox32;
        private GroupBox groupBox54;
        private InputBox inputBox72;
        private Label label140;
        private GroupBox groupBox55;
        private InputBox inputBox73;
        private Label label141;
        private InputBox inputBox74;
        private Label label142;
        private RadioButton radioButton5;
        private RadioButton radioButton6;
        private RadioButton radioButton7;
        private Panel panel22;
        private Label label143;
        private InputBox inputBox75;
        private Label label144;
        private InputBox inputBox76;
        private Label label145;
        private InputBox inputBox77;
        private CustomComboBox customComboBox21;
        private Label label146;
        private GroupBox groupBox56;
        private InputBox inputBox78;
        private Label label147;
        private InputBox inputBox79;
        private Label label148;
        private GroupBox groupBox57;
        private InputBox inputBox80;
        private Label label149;
        private InputBox inputBox81;
        private Label label150;
        private InputBox inputBox82;
        private Label label151;
        private InputBox inputBox83;
        private Label label152;
        private GroupBox groupBox58;
        private InputBox inputBox84;
        private Label label153;
        private InputBox inputBox85;
        private Label label154;
        private InputBox inputBox86;
        private Label label155;
        private CheckBox checkBox33;
        private InputBox inputBox87;
        private Label label156;
        private Label label157;
        private GroupBox groupBox59;
        private InputBox inputBox88;
        private Label label158;
        private CheckBox checkBox34;
        private InputBox inputBox89;
        private Label label159;
        private GroupBox groupBox60;
        private InputBox inputBox90;
        private Label label160;
        private InputBox inputBox91;
        private Label label161;
        private InputBox inputBox92;
        private Label label162;
        private InputBox inputBox93;
        private Label label163;
        private InputBox inputBox94;
        private Label label164;
        private CheckBox checkBox35;
        private CheckBox checkBox36;
        private Label label165;
        private CheckBox checkBox37;
        private CheckBox checkBox38;
        private CheckBox checkBox39;
        private CheckBox checkBox40;
        private Label label166;
        private CheckBox checkBox41;
        private RadioButton radioButton8;
        /// <summary>
        /// splitter2 follows the same docking rule as splitter1: it only resizes the control docked
        /// just before it on the same edge.
        /// </summary>
        private Splitter splitter2;
        private GroupBox groupBox61;
        private Label label167;
        private NumericUpDown numericUpDown24;
        private InputBox inputBox95;
        private CheckBox checkBox42;
        private CheckBox checkBox43;
        private GroupBox groupBox62;
        private InputBox inputBox96;
        private Label label168;
        private InputBox inputBox97;
        private Label label169;
        private InputBox inputBox98;
        private InputBox inputBox99;
        private Panel panel23;
        /// <summary>
        /// ctrlShoppingCartSettings resolves through the PosFront.ShoppingCart using directive. Its
        /// settings state lives inside that control instance, not in fields of this form.
        /// </summary>
        private ctrlShoppingCartSettings shoppingCartSettings;
        private NumericUpDown numericUpDown25;
        private Label label170;
        private NumericUpDown numericUpDown26;
        private Label label171;
        private Panel panel24;
        /// <summary>
        /// These fields come after the control fields and have the usual defaults: flag3 starts
        /// false, popup2 null, text6 to text9 null and value5 at 0.
        /// </summary>
        private bool flag3;
        private frmPopup popup2;
        private string text6;
        private string text7;
        private string text8;
        private string text9;
        private int value5;
    }
}

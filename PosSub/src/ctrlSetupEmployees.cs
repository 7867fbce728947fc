/*
 * A user control for entering one employee's name, username, role, phone and picture options, with
 * public dirty and new-employee flags that a host can read. It raises Updated with a single string
 * and Close with none, so the host learns which record changed only through that string.
 */
using System.ComponentModel;
using System.Windows.Forms;
using CommonShare;
using CustomControls;
using PosFront;
using ReportLib.Reports;

namespace PosSub;

public class ctrlSetupEmployees : UserControl
{
    private int intValue1;
    private int intValue2;
    /// <summary>
    /// Plain public fields with no change notification, so any code can set or clear them and
    /// nothing is raised when they change.
    /// </summary>
    public bool dataisdirty;
    public bool isNewEmployee;
    private GroupBox groupBox1;
    private PictureBox pictureBox;
    private GroupBox groupBox2;
    private Label label1;
    private Label label2;
    private InputBox inputBox1;
    private InputBox inputBox2;
    private CustomComboBox comboBox1;
    private Label label3;
    private InputBoxRegex inputBoxRegex1;
    private Label label4;
    private CustomComboBox comboBox2;
    private Label label5;
    private GroupBox groupBox3;
    private Label label6;
    private InputBox inputBox3;
    private Label label7;
    public InputBox txtClerkUsername;
    private Label label8;
    private InputBox inputBox4;
    public CustomComboBox cboClerkRole;
    private Label label9;
    private GroupBox groupBox4;
    public InputBox txtClerkLastName;
    public InputBox txtClerkFirstName;
    private Label label10;
    private Label label11;
    private Label label12;
    private InputBoxRegex inputBoxRegex2;
    private Label label13;
    private InputBoxRegex inputBoxRegex3;
    public InputBoxRegex txtClerkPhone;
    private CheckBox checkBox1;
    private Label label14;
    private OpenFileDialog openFileDialog;
    private Panel panel1;
    private Panel panel2;
    private Panel panel3;
    private CheckBox checkBox2;
    private CheckBox checkBox3;
    private NumericUpDown numericUpDown;
    private Label label15;
    private CheckBox checkBox4;
    private ToolTip toolTip;
    private IContainer components;

    /// <summary>
    /// Event fields stay null until subscribed, so raising either without a null check would throw.
    /// </summary>
    public event UpdatedEventHandler Updated;

    public event CloseEventHandler Close;

    public delegate void CloseEventHandler();

    public delegate void UpdatedEventHandler(string userName);
}

/*
 * Declares a Windows Forms day-end dialog, derived from CustomForm, that keeps the state of
 * closing one till. It holds integer ids for the store, till, clerk, batch and day end, plus
 * separate name and selected-item strings, a date range and several flags. Three public arrays
 * hold CashOut, CashOutExpected and CashOutOverShort records, which other code can read or
 * replace. Totals are grouped in one DayEndData object. The form signals completion through the
 * argument-less dayendClose event.
 */
namespace PosSub;

using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using CommonShare;
using CustomControls;

public class frmDayEnd : CustomForm
{
    /// <summary>
    /// Typed with the parameterless DayendCloseEventHandler, so handlers receive no sender or data;
    /// the event is null until something subscribes.
    /// </summary>
    public event DayendCloseEventHandler dayendClose;

    private int storeId;

    private int tillId;

    private int clerkId;

    private int batchId;

    private int dayEndId;

    private DateTime dayEndDate;

    /// <summary>
    /// Public and mutable, so any holder of the form can swap the array; no declaration ties its
    /// length to coex or coos.
    /// </summary>
    public CashOut[] cout;

    public CashOutExpected[] coex;

    public CashOutOverShort[] coos;

    /// <summary>
    /// Differs from the paymentType array only by letter case; C# treats them as separate members,
    /// so edit the intended one.
    /// </summary>
    public string PaymentType;

    /// <summary>
    /// Likewise separate from the paymentAmount and paymentAmounts arrays.
    /// </summary>
    public decimal PaymentAmount;

    public string[] paymentType;

    public decimal[] paymentAmount;

    private bool isLoading;

    public string[] pt;

    private string storeName;

    private string tillName;

    private string clerkName;

    private ArrayList paymentList;

    private Label label1;

    private Label label2;

    private IContainer components;

    private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;

    private InputBox inputBox1;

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

    private Label label13;

    private Label label14;

    private Label label15;

    private Label label16;

    private Label label17;

    private Label label18;

    private Label label19;

    private Label label20;

    private Label label21;

    private Label label22;

    private Label label23;

    private Label label24;

    private InputBox inputBox2;

    private Label label25;

    private Label label26;

    private Label label27;

    private Label label28;

    private Label label29;

    private GroupBox groupBox1;

    private Label label30;

    private InputBox inputBox3;

    private InputBox inputBox4;

    private Label label31;

    private Label label32;

    private InputBox inputBox5;

    private InputBox inputBox6;

    private Label label33;

    private Label label34;

    private Label label35;

    private Label label36;

    private InputBox inputBox7;

    private InputBox inputBox8;

    private InputBox inputBox9;

    private InputBox inputBox10;

    private Label label37;

    private InputBox inputBox11;

    private InputBoxMoney inputBoxMoney1;

    /// <summary>
    /// An independent array beside paymentAmount; assigning one does not change the other.
    /// </summary>
    public decimal[] paymentAmounts;

    private GroupBox groupBox2;

    private Label label38;

    private InputBox inputBox12;

    private Label label39;

    private InputBox inputBox13;

    private Label label40;

    private Label label41;

    private InputBox inputBox14;

    private Label label42;

    private InputBox inputBox15;

    private Label label43;

    private InputBox inputBox16;

    private GroupBox groupBox3;

    private Label label44;

    private Label label45;

    private Label label46;

    /// <summary>
    /// These control arrays let groups of labels and input boxes be addressed by index rather than
    /// by their numbered names.
    /// </summary>
    private Label[] labelArray1;

    private Label[] labelArray2;

    private Label[] labelArray3;

    private InputBoxInteger[] inputBoxIntegerArray1;

    private InputBoxInteger[] inputBoxIntegerArray2;

    private InputBox[] inputBoxArray1;

    private InputBox inputBox17;

    private InputBoxMoney inputBoxMoney2;

    private InputBox inputBox18;

    private Label label47;

    private InputBox inputBox19;

    private GroupBox groupBox4;

    private InputBox inputBox20;

    private Label label48;

    private InputBox inputBox21;

    private Panel panel1;

    private Label label49;

    private CheckBox checkBox1;

    private CheckBox checkBox2;

    private InputBoxMoney inputBoxMoney3;

    private Label label50;

    private CheckBox checkBox3;

    private RadioButton radioButton1;

    private RadioButton radioButton2;

    private GroupBox groupBox5;

    private Panel panel2;

    private GroupBox groupBox6;

    private Label label51;

    private Label label52;

    private InputBox inputBox22;

    private InputBox inputBox23;

    private InputBox inputBox24;

    private InputBox inputBox25;

    private Label label53;

    private Label label54;

    private RadioButton radioButton3;

    private RadioButton radioButton4;

    private RadioButton radioButton5;

    private InputBox inputBox26;

    private Label label55;

    private InputBox inputBox27;

    private Label label56;

    private Panel panel3;

    /// <summary>
    /// Public, unlike most controls here, so outside code can fill or read the clerk, till and
    /// batch lists directly.
    /// </summary>
    public CustomComboBox cbxClerk;

    public CustomComboBox cbxTill;

    private Panel panel4;

    private ToolTip toolTip1;

    public CustomComboBox cbxBatch;

    private DateTimePicker dateTimePicker1;

    /// <summary>
    /// Null until assigned, so reading a total before that throws.
    /// </summary>
    private DayEndData dayEndData;

    private bool isClosed;

    private bool isPrinted;

    /// <summary>
    /// Kept apart from the integer ids, so changing storeId does not update selectedStore; both
    /// must be set together.
    /// </summary>
    private string selectedStore;

    private string selectedTill;

    private string selectedClerk;

    private string selectedBatch;

    /// <summary>
    /// Both default to DateTime.MinValue until assigned.
    /// </summary>
    private DateTime fromDate;

    private DateTime toDate;

    private DateTime lastDayEndDate;

    private bool showAllTills;

    private bool isReprint;

    /// <summary>
    /// Nested, so outside code names it frmDayEnd.DayendCloseEventHandler.
    /// </summary>
    public delegate void DayendCloseEventHandler();
}

/*
 * A user control with filter check boxes, two date pickers, a query builder form and a public
 * query string, raising SpecialOrderFinished with no arguments to its host.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using CommonShare;
using CustomControls;
using PosFront;

namespace PosSub;

public class ctrlInventorySpecialOrders : UserControl
{
    private string text1;

    /// <summary>
    /// ArrayList is untyped, so elements come back as object and need a cast when read.
    /// </summary>
    private ArrayList items;
    public string QueryString;
    private string text2;
    private frmQueryBuilder queryBuilder;

    public CheckBox cbxPending;
    private CheckBox checkBox1;
    private CheckBox checkBox2;
    private CheckBox checkBox3;
    private CheckBox checkBox4;
    private CheckBox checkBox5;
    public InputBox txtInventoryOrders_Details_Name;

    public Label lblNoPOopen;
    private ToolTip toolTip;
    private GroupBox groupBox;
    private DateTimePicker dateTimePicker1;
    private DateTimePicker dateTimePicker2;
    private Label label1;
    private Label label2;
    private Panel panel1;
    private Panel panel2;
    private CheckBox checkBox6;
    public CheckBox cbxVendor;
    private CheckBox checkBox7;
    private IContainer components;

    /// <summary>
    /// Handlers receive no data; a host that needs results must read public members such as
    /// QueryString.
    /// </summary>
    public event SpecialOrderFinishedEventHandler SpecialOrderFinished;

    public delegate void SpecialOrderFinishedEventHandler();
}

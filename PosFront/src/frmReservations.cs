/*
 * Declares the state of a reservations list form. A Recalled event passes a transaction GUID, a
 * copy type and an extra decimal. The form holds two tabs of lists with their column headers,
 * refresh, load-by-item and code chooser controls, and a reference to an item lookup form. Column
 * widths start at zero, an isInitialized flag starts false, and the tagged customer text is
 * static, shared by every instance.
 */
using CommonShare;
using CustomControls;
using System.Windows.Forms;

namespace PosFront {
  public class frmReservations : CustomForm {

    // Create a custom delegate for the Recall event
    public delegate void RecalledEventHandler(string TranscationGUID, int copyType, decimal no_use);
    // Create an event using the delegate
    public event RecalledEventHandler Recalled;


    private CustomButton btnClose;
    private ContextMenu mnuApplyPromotionMenu;
    /// <summary>
    /// Static, so every frmReservations instance shares one value and it survives when a form
    /// closes; setting it from one form changes what all the others see.
    /// </summary>
    public static CustomControls.TaggedText CustomerTag;


    /// <summary>
    /// Both column widths start at zero until the form stores real values.
    /// </summary>
    private int customerColumnWidth = 0;
    private int reservationDescColumnWidth = 0;

    /// <summary>
    /// Starts false for every new form instance, unlike the static CustomerTag, which keeps its
    /// value across instances.
    /// </summary>
    private bool isInitialized = false;

    /// <summary>
    /// Holds a frmPointOfSaleSKULookup and is null until one is created, so code using it must
    /// check for null first. That form's Recalled, SKULookupSelected and QuickAddItem events are
    /// how it hands choices back.
    /// </summary>
    private frmPointOfSaleSKULookup sku_lookup = null;
    private System.ComponentModel.IContainer components;

    private CustomTabControl customTabControl1;
    private TabPage tabPage1;
    private TabPage tabPage2;
    public GroupBox grbLoadInvoice;
    private Label label1;
    public CustomButton btnRefresh;
    private Label label2;
    private CustomButton customButton1;
    private CustomColumnHeader customColumnHeader1;
    private CustomColumnHeader customColumnHeader2;
    private CustomColumnHeader customColumnHeader3;
    private CustomColumnHeader customColumnHeader4;
    private CustomColumnHeader customColumnHeader5;
    private GroupBox groupBox1;
    private ctrlAddCodeItem ctrlAddCodeItem1;
    private Panel panel1;
    private CustomColumnHeader customColumnHeader6;
    private CustomColumnHeader customColumnHeader7;
    private CustomColumnHeader customColumnHeader8;
    private CustomColumnHeader customColumnHeader9;
    private CustomColumnHeader customColumnHeader10;
    private CustomButton customButton2;
    private CustomButton customButton3;
    private CustomColumnHeader customColumnHeader11;
    private CheckBox checkBox1;
    private Panel panel2;
    public GroupBox groupBox4;
    private CustomColumnHeader customColumnHeader12;
    private CustomColumnHeader customColumnHeader13;
    private CustomColumnHeader customColumnHeader14;
    private CustomColumnHeader customColumnHeader15;
    private CustomColumnHeader customColumnHeader16;
    private CustomColumnHeader customColumnHeader17;
    private CustomColumnHeader customColumnHeader18;
    private CustomColumnHeader customColumnHeader19;
    private CustomColumnHeader customColumnHeader20;
    private CustomColumnHeader customColumnHeader21;
    private CustomColumnHeader customColumnHeader22;
    private Panel panel3;
    private CheckBox checkBox2;
    private CustomButton customButton4;
    private Panel panel4;
    public GroupBox groupBox2;
    private Label label3;
    public ctrlCodeChooser ccItem;
    private Panel panel5;
    public GroupBox groupBox3;
    private CustomColumnHeader customColumnHeader23;
    private CustomColumnHeader customColumnHeader24;
    private CustomImage customImage1;
    public CustomButton btnLoadByItem;
    private Splitter splitter1;
    private CustomButton customButton5;
    private CustomButton customButton6;
    private Splitter splitter2;
    public GroupBox groupBox5;
    private CustomColumnHeader customColumnHeader25;
    private CustomColumnHeader customColumnHeader26;

  }
}

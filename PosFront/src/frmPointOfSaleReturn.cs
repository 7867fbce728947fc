/*
 * Declares the state of a sale-recall form. A Recalled event hands a transaction GUID, a copy type
 * and an extra decimal to whoever subscribes. The form also keeps the customer name, copy type and
 * registration key, and the list, note and button controls it lays out. Callers that open the form
 * can read or change the public fields and the public refresh button, notes boxes and load group
 * box, while the rest stay private to the form.
 */
using CommonShare;
using CustomControls;
using System.Threading;
using System.Web;
using System.Windows.Forms;

namespace PosFront {
  public class frmPointOfSaleReturn : CustomForm {

    /// <summary>
    /// Public and unset, so it stays null until the form or its caller assigns a name.
    /// </summary>
    public string CustomerName;
    /// <summary>
    /// Private copy type, zero until set; it has the same name and type as the copyType argument of
    /// RecalledEventHandler.
    /// </summary>
    private int copyType;
    private int customerColumnWidth;
    public bool Dirty_ChangedByUser;
    public string RegKey;

    // Create a custom delegate for the Recall event
    public delegate void RecalledEventHandler(string TranscationGUID, int copyType, decimal no_use);
    // Create an event using the delegate

    public event RecalledEventHandler Recalled;

    private CustomControls.CustomButton btnClose;
    private ctrlAddCodeItem ctrlAddCodeItem1;
    private CustomControls.CustomColumnHeader custID;
    private CustomControls.CustomColumnHeader customerName;
    private CustomControls.CustomColumnHeader edit_time;
    private CustomControls.CustomColumnHeader coordinators1;
    private CustomControls.CustomColumnHeader reservation_ref;
    private CustomControls.CustomColumnHeader notesColumn;
    private CustomControls.CustomColumnHeader customColumnHeader2;
    private CustomControls.CustomColumnHeader customColumnHeader3;
    private CustomControls.CustomColumnHeader customColumnHeader4;
    private CustomControls.CustomColumnHeader customColumnHeader5;
    private CustomControls.CustomButton btnRecall;
    private System.Windows.Forms.GroupBox groupBox1;
    private CustomControls.CustomColumnHeader show_qty_on_hand;
    private System.Windows.Forms.ToolTip toolTip1;
    public CustomControls.CustomButton btnRefresh;
    private System.Windows.Forms.Label label4;
    public System.Windows.Forms.GroupBox grbLoadInvoice;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.GroupBox groupBox2;
    public System.Windows.Forms.TextBox tbxNotes;
    private System.Windows.Forms.GroupBox groupBox4;
    private CustomControls.CustomColumnHeader dtsLocation;
    public System.Windows.Forms.TextBox tbxItemNote;
    private System.Windows.Forms.Timer timer1;
    private System.Windows.Forms.Panel panel2;
    private CustomControls.CustomColumnHeader customColumnHeader1;
    private C1.Win.C1Sizer.C1SizerLight cs1;
    private System.Windows.Forms.CheckBox cbxDisplayFullColorNames;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Starts false and is private, so only this form's own code can switch it on.
    /// </summary>
    private bool SecondDisplayAvailable = false;
  }
}

/*
 * A user control that lays out inputs for one received order: invoice, exchange rate, shipping,
 * duty and miscellaneous factors and amounts, three taxes and totals. Most input boxes are public
 * fields, so the hosting screen fills and reads them directly rather than through properties. Its
 * Save and Cancel events carry no arguments, so handlers take every value from those public fields
 * after the event fires.
 */
using System.ComponentModel;
using System.Windows.Forms;
using CommonShare;
using CustomControls;

namespace PosSub;

public class ctrlInventoryOrderReceivingSetsCost : UserControl
{
    public InputBoxDecimal txtExchangeRate;
    private Label label1;
    private Label label2;
    public CheckBox cbxDutyFactor;
    public InputBoxDecimal txtInvoiceAmount;
    public CheckBox cbxMiscFactor;
    public CheckBox cbxShippingFactor;
    private Label label3;
    private Label label4;
    private Label label5;
    private Label label6;
    public InputBoxMoney txtListCostSubTotal;
    public InputBoxMoney txtExtra;
    private Label label7;
    public InputBoxMoney txtDiscount;
    public InputBoxMoney txtSubTotal;
    private InputBoxMoney inputBoxMoney1;
    private Label label8;
    private Label label9;
    private InputBoxMoney inputBoxMoney2;
    public CheckBox cbxDutyExchange;
    public InputBoxMoney txtFinalTotal;
    private Label label10;
    public CheckBox cbxMiscExchange;
    private InputBoxMoney inputBoxMoney3;
    private InputBoxMoney inputBoxMoney4;
    private Label label11;
    private Label label12;
    private Label label13;
    public CheckBox cbxShippingExchange;
    private Label label14;
    private Label label15;
    private Label label16;
    /// <summary>
    /// Factor boxes take decimals while the matching amount boxes take money, so factors and
    /// amounts are entered in separate input types.
    /// </summary>
    public InputBoxDecimal txtMisc_Factor;
    public InputBoxDecimal txtDuty_Factor;
    public InputBoxDecimal txtShipping_Factor;
    public InputBoxMoney txtShipping_Amount;
    public InputBoxMoney txtDuty_Amount;
    public InputBoxMoney txtMisc_Amount;
    private Label label17;
    private Label label18;
    private Label label19;
    private Label label20;
    private Label label21;
    private Label label22;
    /// <summary>
    /// A second set of money boxes parallels the shipping, duty and miscellaneous amounts and the
    /// subtotal, giving each cost two public amount fields.
    /// </summary>
    public InputBoxMoney txtShipping_Amount2;
    public InputBoxMoney txtDuty_Amount2;
    public InputBoxMoney txtMisc_Amount2;
    public InputBoxMoney txtSubTotal2;
    /// <summary>
    /// Twelve decimal boxes named for four rows (subtotal, shipping, duty and miscellaneous)
    /// crossed with three tax columns; each column pairs with one total box and one public label.
    /// </summary>
    public InputBoxDecimal txtSubtotalTax1;
    public InputBoxDecimal txtShippingTax1;
    public InputBoxDecimal txtDutyTax1;
    public InputBoxDecimal txtMiscTax1;
    public InputBoxDecimal txtMiscTax2;
    public InputBoxDecimal txtDutyTax2;
    public InputBoxDecimal txtShippingTax2;
    public InputBoxDecimal txtSubtotalTax2;
    public InputBoxDecimal txtMiscTax3;
    public InputBoxDecimal txtDutyTax3;
    public InputBoxDecimal txtShippingTax3;
    public InputBoxDecimal txtSubtotalTax3;
    public InputBoxMoney txtTotalTax3;
    public InputBoxMoney txtTotalTax2;
    public InputBoxMoney txtTotalTax1;
    private GroupBox groupBox1;
    public InputBox txtNotes;
    private GroupBox groupBox2;
    public Label lblTax1;
    public Label lblTax2;
    public Label lblTax3;
    public Panel pnlCost;
    private Label label23;

    public InputBox txtInvoiceVendor;
    private Label label24;
    private GroupBox groupBox3;
    public InputBoxMoney txtInvAmount;
    public InputBox txtInvoiceNum;
    public InputBoxDecimal txtInvoiceTotal;
    private Label label25;
    public InputBox txtTotalQty;
    private Label label26;
    private DateTimePicker dateTimePicker;
    private Label label27;
    /// <summary>
    /// Radio buttons sharing a parent container are mutually exclusive, so at most one of these two
    /// can be checked when they are placed together.
    /// </summary>
    public RadioButton rdoByTaxAmount;
    public RadioButton rdoByTaxRate;
    public InputBoxMoney txtInvTax3;
    public InputBoxMoney txtInvTax2;
    private Label label28;
    private Label label29;
    public InputBoxMoney txtInvTax1;
    private Label label30;
    /// <summary>
    /// Declared as the concrete Container rather than IContainer; disposing it disposes every
    /// component added to it.
    /// </summary>
    private Container components;

    /// <summary>
    /// Both delegates take no parameters, so a subscriber learns only that the event fired and must
    /// read the public fields for data.
    /// </summary>
    public event SaveEventHandler SaveClicked;

    public event CancelEventHandler CancelClicked;

    public delegate void CancelEventHandler();

    public delegate void SaveEventHandler();
}

/*
 * Holds the fields of a shipping rate form that passes a chosen charge to its caller through
 * addShippingCost, as a description, a price and a transaction GUID. Its designer part builds the
 * package, carriage, label format and button controls. In that layout the Refresh button runs
 * btnRefresh_Click, and the Add button, which starts disabled, runs btnAdd_Click.
 */
using CommonShare;
using CustomControls;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PosFront {
  public partial class frmShippingRatesLabel : CustomForm {
    private string new_transactionGuid;
    private decimal shippingCost;

    // Create a custom delegate for the event only for shipping
    public delegate void AddShippingCostEventHandler(string description, decimal price, string transactionGuid);
    // Create an event using the delegate
    public event AddShippingCostEventHandler addShippingCost;

    /// <summary>
    /// ShipStation4Net carrier entities, null until the form assigns a list.
    /// </summary>
    private List<ShipStation4Net.Domain.Entities.Carrier> carriers;
    /// <summary>
    /// InitializeComponent replaces this null with a new Container and creates the tool tip inside
    /// it, so Dispose(true) disposes the tool tip with the form.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    internal CustomButton btnCalculate;
    internal Label lblWeight;
    /// <summary>
    /// In the layout, txtWeightLb and txtWidth sit after the Weight: label as the pound and ounce
    /// boxes, txtWeightOz sits after W:, txtLength after L: and ibiHeight after H:, so go by
    /// position and tool tip rather than by field name.
    /// </summary>
    internal InputBoxInteger txtWeightLb;
    internal InputBoxInteger txtWeightOz;
    internal InputBoxInteger txtLength;
    internal Label lblLength;
    internal InputBoxDecimal txtWidth;
    internal Label lblWidth;
    internal Label lblHeight;
    internal InputBoxMoney txtInsuredValue;
    internal GroupBox grbPackage;
    internal CheckBox chkSignature;
    internal Label lblCarrier;
    internal Label lblService;
    internal Label lblDeliveryDays;
    internal Label lblRate;
    internal Label lblTax;
    internal Label lblTotalRate;
    internal GroupBox grbRates;
    internal Label lblRateCarrier;
    internal Label lblRateService;
    internal Label lblRateAmount;
    internal Label lblRateTime;
    internal Label lblRateNotes;
    internal Label lblRateTotal;
    internal CustomControls.CustomButton btnAddRate;
    private GroupBox grbRewards;
    private CustomColumnHeader customColumnHeader3;
    private CustomColumnHeader customColumnHeader4;
    private ComboBox cbLabelFormat;
    /// <summary>
    /// These start at 4 and 6, matching the 4 by 6 inch label that the format box's tool tip
    /// recommends.
    /// </summary>
    private InputBoxInteger ibiTagWidth;
    private Label label5;
    private InputBoxInteger ibiTagLength;
    private Label label3;
    private CustomButton customButton1;
    private GroupBox groupBox2;
    private ToolTip toolTip;
    internal CheckBox chkPrintLabel;
    internal Label lblPrintStatus;
    private Panel panel1;
    private Panel panel2;
    private Panel panel3;
    private CustomColumnHeader customColumnHeader1;
    private CustomColumnHeader customColumnHeader2;
    private CustomComboBox customComboBox1;
    private Label label1;
    private CustomComboBox customComboBox2;
    private Label label4;
    private Panel panel4;
    private GroupBox groupBox3;
    internal Label lblShipFrom;
    private CustomComboBox customComboBox3;
    private CustomButton customButton2;
    private CustomButton customButton3;
    private CustomColumnHeader customColumnHeader5;
    private Label label6;
    private CustomButton customButton4;
    private InputBoxInteger ibiHeight;
    private Label label2;

    public frmShippingRatesLabel() {
      InitializeComponent();
    }

    // The charge is the amount in the shipping cost box (txtInsuredValue); Add is offered once it is above 0.
    private void btnRefresh_Click(object sender, System.EventArgs e) {
      shippingCost = txtInsuredValue.Text.Trim().TrimStart(txtInsuredValue.CurrencySymbol.ToCharArray()).ConvertToDecimal();
      btnAddRate.Enabled = shippingCost > 0;
      lblPrintStatus.Visible = !btnAddRate.Enabled;
    }

    private void btnAdd_Click(object sender, System.EventArgs e) {
      if (addShippingCost != null)
        addShippingCost(lblCarrier.Text, shippingCost, new_transactionGuid);
      DialogResult = DialogResult.OK;
      Close();
    }

    private void frmShippingRatesLabel_FormClosing(object sender, FormClosingEventArgs e) {
      if (DialogResult != DialogResult.OK)
        DialogResult = DialogResult.Cancel;
    }

    private void frmGiftcard_SizeChanged(object sender, System.EventArgs e) {
      if (Owner != null)
        CenterToParent();
    }

    private void frmShippingRateLabel_KeyDown(object sender, KeyEventArgs e) {
      if (e.KeyCode == Keys.Escape)
        Close();
    }
  }
}

/*
 * Holds the parts of an item-entry control: a ctrlCodeChooser for the code, a NumericUpDown for
 * the copy count, lock-quantity and by-package check boxes and an add button. It reports each
 * entry through AddItem with a SKU, a decimal quantity, a discount-rule GUID and a serial number.
 */
namespace PosFront
{
    using CustomControls;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows.Forms;

    public class ctrlAddCodeItem : UserControl
    {
        public ctrlCodeChooser ccItem;
        private Label label37;
        public CustomButton cbtAddItem;
        public NumericUpDown nudItemCopies;
        public CheckBox chkLockQty;
        public CheckBox chkByPkg;
        private CustomImage imgSubCode;
        private ToolTip ttToolTip;
        private Label lblVer;
        private IContainer components;

        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public event AddItemEventHandler AddItem;

        public string Sku;
        public string SerialNumber;
        private decimal _tmp_Step;
        private frmPointOfSaleSKULookup skuForm;

        public delegate void AddItemEventHandler(string sku, decimal qty, string discountRuleGuid, string SerialNumber);
    }
}

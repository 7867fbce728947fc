/*
 * Holds the parts of an item-entry control: a ctrlCodeChooser for the code, a NumericUpDown for
 * the copy count, lock-quantity and by-package check boxes and an add button. It reports each
 * entry through AddItem with a SKU, a decimal quantity, a discount-rule GUID and a serial number.
 * Its view holds the copy count and the add button.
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

        public ctrlAddCodeItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reports the chosen Sku with the number of copies and its serial number through AddItem.
        /// </summary>
        public void cbtAddItem_Click(object sender, System.EventArgs e)
        {
            if (!string.IsNullOrEmpty(Sku))
                AddItem?.Invoke(Sku, nudItemCopies.Value, "", SerialNumber);
        }

        private void InitializeComponent()
        {
            this.label37 = new Label();
            this.nudItemCopies = new NumericUpDown();
            this.cbtAddItem = new CustomButton();
            ((ISupportInitialize)(this.nudItemCopies)).BeginInit();
            this.SuspendLayout();
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(3, 9);
            this.label37.Name = "label37";
            this.label37.Text = "Copies:";
            this.nudItemCopies.Location = new System.Drawing.Point(60, 6);
            this.nudItemCopies.Maximum = 9999;
            this.nudItemCopies.Minimum = 1;
            this.nudItemCopies.Name = "nudItemCopies";
            this.nudItemCopies.Size = new System.Drawing.Size(70, 20);
            this.nudItemCopies.Value = 1;
            this.cbtAddItem.Location = new System.Drawing.Point(140, 3);
            this.cbtAddItem.Name = "cbtAddItem";
            this.cbtAddItem.Size = new System.Drawing.Size(75, 26);
            this.cbtAddItem.Text = "Add";
            this.cbtAddItem.Click += new System.EventHandler(this.cbtAddItem_Click);
            this.Controls.AddRange(new Control[] { this.label37, this.nudItemCopies, this.cbtAddItem });
            this.Name = "ctrlAddCodeItem";
            this.Size = new System.Drawing.Size(230, 32);
            ((ISupportInitialize)(this.nudItemCopies)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

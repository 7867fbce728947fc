/*
 * Shows one item in compact panels: department and vendor labels, four labelled checkboxes, the
 * SKU and description, money boxes for price and cost, a decimal quantity box with its unit label,
 * and a close button.
 */
using System.ComponentModel;
using System.Windows.Forms;

using CustomControls;


namespace PosFront
{
    public class ctrlSimpleSku : System.Windows.Forms.UserControl
    {
        private IContainer components;
        public CustomControls.CustomPanel grbSkuInfo_Dept_Vendor;
        private Label lblDept;
        private Label lblDeptValue;
        private Label lblVendor;
        private Label lblVendorValue;
        public CustomControls.CustomPanel grbSKUInfoCheckBoxes;
        private Label lblOption1;
        private CheckBox chkOption1;
        private Label lblOption2;
        private Label lblOption3;
        private Label lblOption4;
        private CheckBox chkOption2;
        private CheckBox chkOption3;
        private CheckBox chkOption4;
        public CustomControls.CustomPanel grbSkuInfo_Info;
        private Label lblSku;
        private Label lblDescription;
        private Label lblPriceCaption;
        private InputBoxMoney txtPrice;
        private Label lblCostCaption;
        private CustomButton btnClose;
        private InputBoxMoney txtCost;
        private Label lblQuantityCaption;
        private InputBoxDecimal txtQuantity;
        private Label lblUnit;

        /// <summary>
        /// Close takes no arguments, so a handler learns nothing about the item or the values in
        /// this view from the call itself.
        /// </summary>
        public event CloseEventHandler Close;
        /// <summary>
        /// Sku is a public field, so any caller can set or read it at any time.
        /// </summary>
        public string Sku;

        public delegate void CloseEventHandler();
    }
}

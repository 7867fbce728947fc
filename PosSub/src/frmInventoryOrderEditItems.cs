/*
 * Declares the state of a resizable form derived from CustomControls.ResizableForm: row positions,
 * a line identifier, cost and quantity values, and controls for pack, cost, freight and lot
 * amounts, some in paired sets whose names end in R. Four fields are public, so other classes can
 * read and set the two update check boxes, the order quantity and the pack quantity directly.
 */
using System.Windows.Forms;

using CommonShare;
using CustomControls;
using PosFront;
using ShoppingCarts;

namespace PosSub
{
    /// <summary>
    /// Summary description for frmInventoryOrderEditItems.
    /// </summary>
    public class frmInventoryOrderEditItems : CustomControls.ResizableForm
    {
        /// <summary>
        /// Both row indexes default to 0 until assigned.
        /// </summary>
        private int currentRow;
        private int qtyRow;

        private string _LineID;
        /// <summary>
        /// Cost values are decimal, which keeps currency amounts free of binary floating-point
        /// rounding.
        /// </summary>
        private decimal _Cost;
        private decimal _CostExt;
        private decimal _UnitCost;
        /// <summary>
        /// Whole-number quantities, defaulting to 0.
        /// </summary>
        private int _newQty;
        private int _linePackQty;
        private string _packUnitOfMeasure;
        private System.Windows.Forms.CheckBox cbxPackVariance;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label11;
        private CustomControls.InputBoxMoney txtPacks;
        private System.Windows.Forms.CheckBox cbxFreight;
        private System.Windows.Forms.CheckBox cbxOther;
        private System.Windows.Forms.CheckBox cbxDiscountFreight;
        /// <summary>
        /// Although named with a cbx prefix, these four are radio buttons, so checking one clears
        /// the others that share its container.
        /// </summary>
        private System.Windows.Forms.RadioButton cbxCasesTotalFreight;
        private System.Windows.Forms.RadioButton cbxCostWeightFreight;
        private System.Windows.Forms.RadioButton cbxUnitWeightFreight;
        private System.Windows.Forms.RadioButton cbxNoFreight;
        private CustomControls.InputBoxMoney txtLotFreight;
        private CustomControls.InputBoxMoney txtLotOther;
        private CustomControls.InputBoxDecimal txtLotWeight;
        private CustomControls.InputBoxDecimal txtLotCases;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox grbLine;
        public System.Windows.Forms.CheckBox cbxUpdateLine;
        private System.Windows.Forms.GroupBox grbCost;
        private CustomControls.CustomComboBox cboCostType;
        private CustomControls.CustomComboBox cboPackUnit;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox grbLotFreight;
        private CustomControls.InputBoxMoney txtLotAmount;
        private System.Windows.Forms.CheckBox chkQty2Receive;
        private System.Windows.Forms.GroupBox grbLookups;

        private PosFront.ctrlEditLookups ctrlEditLookups1;

        public System.Windows.Forms.CheckBox cbxUpdateLineR;
        private System.Windows.Forms.CheckBox chkQtyBarred;
        /// <summary>
        /// NumericUpDown.Value is a decimal held within its Minimum and Maximum, so a caller
        /// needing an int must convert it.
        /// </summary>
        public System.Windows.Forms.NumericUpDown nudOrderQty;
        private CustomControls.InputBox txtProductNumberR;
        private System.Windows.Forms.CheckBox chkDescription;
        private System.Windows.Forms.Panel pnlTitleR;
        private System.Windows.Forms.GroupBox grbCostR;
        private System.Windows.Forms.CheckBox chkQty2ReceiveR;
        private CustomControls.CustomComboBox cboPackUnitR;
        private System.Windows.Forms.Label label8;
        private CustomControls.InputBoxMoney txtLotAmountR;
        private System.Windows.Forms.Label label1;
        public CustomControls.InputBoxDecimal txtPkgQty;
        private System.Windows.Forms.CheckBox chkPkgQty;
        private System.Windows.Forms.CheckBox cbxUpdateExp;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Starts false and, being private, is set only by this form's own code.
        /// </summary>
        private bool _IsDSDItem4NonORV = false;
    }
}

/*
 * Declares the fields of a form that keeps a list of parents, a saved SQL string, a query-builder
 * reference and a column counter. It also declares paired check boxes and inputs for price
 * adjustments: regular and special-order prices with a percent, margin, cost percent, amount
 * above, point award, forced sale and minimal amounts, rounding across the board and a date range,
 * plus a public combo box for web-only sale prices.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace PosSub
{
    /// <summary>
    /// Summary description for frmBatchChangePrices.
    /// </summary>
    public class frmBatchChangePrices : CustomControls.CustomForm
    {
        /// <summary>
        /// hashParents is a non-generic ArrayList, so its items are stored as object; it is null
        /// until created.
        /// </summary>
        private ArrayList hashParents;
        /// <summary>
        /// oldSql is a string that starts null.
        /// </summary>
        private string oldSql;
        /// <summary>
        /// queryBuilderFiltersSkus holds a frmQueryBuilder reference and is null until assigned.
        /// </summary>
        private PosFront.frmQueryBuilder queryBuilderFiltersSkus;

        /// <summary>
        /// AllCols is an int that starts at 0.
        /// </summary>
        private int AllCols;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Most adjustments are a CheckBox next to an InputBoxDecimal or InputBoxMoney; the two are
        /// separate fields with no link between them in the declarations.
        /// </summary>
        private CustomControls.InputBoxDecimal txtBatchChangePrices_WriteAdjustment_PriceAdjustment_RegularPricesChangePercent;
        private System.Windows.Forms.CheckBox chkBatchChangePrices_WriteAdjustment_PriceAdjustment_ChangeRegularPrices_Regular;
        private CustomControls.InputBoxMoney txtBatchChangePrices_WriteAdjustment_RoundAcrossBoard;
        private CustomControls.InputBoxMoney txtBatchChangePrices_WriteAdjustment_PriceAdjustment_ForceSaleAmount;
        private System.Windows.Forms.CheckBox chkBatchChangePrices_WriteAdjustment_PriceAdjustment_ChangeRegularPrices_SpecialOrder;
        /// <summary>
        /// The date range uses one check box and two DateTimePickers, whose Values are never null
        /// and are independent of each other.
        /// </summary>
        private System.Windows.Forms.CheckBox chkBatchChangePrices_WriteAdjustment_RangeDates;
        private System.Windows.Forms.DateTimePicker dtpBatchChangePrices_WriteAdjustment_RangeDates_To;
        private System.Windows.Forms.DateTimePicker dtpBatchChangePrices_WriteAdjustment_RangeDates_From;
        private System.Windows.Forms.CheckBox chkBatchChangePrices_WriteAdjustment_PriceAdjustment_ChangeSalePrices_Web;
        private System.Windows.Forms.CheckBox chkBatchChangePrices_WriteAdjustment_PriceAdjustment_ChangeSalePrices_Store;
        /// <summary>
        /// cmbSalePriceWebOnly is public, so other classes can read and set it directly.
        /// </summary>
        public CustomControls.CustomComboBox cmbSalePriceWebOnly;
        private System.Windows.Forms.CheckBox chkBatchChangePrices_WriteAdjustment_RoundAcrossBoard;
        private System.Windows.Forms.Label label54;
        private CustomControls.InputBoxDecimal txtBatchChangePrices_WriteAdjustment_PriceAdjustment_PointAward;
        private System.Windows.Forms.CheckBox chkBatchChangePrices_WriteAdjustment_PriceAdjustment_PointAward;
        private CustomControls.InputBoxDecimal txtBatchChangePrices_WriteAdjustment_PriceAdjustment_AmountAbove;
        private System.Windows.Forms.CheckBox chkBatchChangePrices_WriteAdjustment_PriceAdjustment_AmountAbove;
        private CustomControls.InputBoxDecimal txtBatchChangePrices_WriteAdjustment_PriceAdjustment_MarginChangePercent;
        private System.Windows.Forms.CheckBox chkBatchChangePrices_WriteAdjustment_PriceAdjustment_ChangeMargin;
        private CustomControls.InputBoxMoney txtBatchChangePrices_WriteAdjustment_PriceAdjustment_ForceMinimalGPAmount;
        private System.Windows.Forms.CheckBox chkBatchChangePrices_WriteAdjustment_PriceAdjustment_ForceMinimalGPAmount;
        private CustomControls.InputBoxDecimal txtBatchChangePrices_WriteAdjustment_PriceAdjustment_CostChangePercent;
        private System.Windows.Forms.CheckBox chkBatchChangePrices_WriteAdjustment_PriceAdjustment_ChangeCost;
        /// <summary>
        /// textBox4 and checkBox1 are the last input and check box declared.
        /// </summary>
        private CustomControls.InputBox textBox4;
        private System.Windows.Forms.CheckBox checkBox1;
    }
}

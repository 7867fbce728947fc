/*
 * Holds an editor for one automatic discount rule: its GUID and sequence, a discount value, start
 * and end dates with a no-expiry option, and a trigger that is either a subtotal or a product set.
 * Radio buttons pick the kind of reward, and two query builders keep the product condition and the
 * subtotal condition. A changed rule is announced through Updated with its GUID and the editing
 * control.
 */
namespace PosFront
{
    using CommonShare;
    using CustomControls;
    using System.Collections;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows.Forms;

    public class ctrlAutoDiscountRules : UserControl
    {
        private string _ruleGuid;
        private decimal _ruleSeq;
        private Label label1;
        private Label label2;
        private Label label3;
        public CustomButton btnBuildQuery;
        private Label label5;
        private GroupBox grbDates;
        private CheckBox chkDontExpire;
        public InputBoxDecimal txtDiscount;
        private DateTimePicker dtpEndDate;
        private DateTimePicker dtpStartDate;
        private Label label4;
        private Label label7;
        public CustomButton btnBuildQueryCond;
        private InputBoxDecimal txtSubTotalConditionValue;
        public CustomButton btnSave;
        private IContainer components;
        /// <summary>
        /// _queryArray is a non-generic ArrayList, so each element comes back as object and has to
        /// be cast; it is null until assigned.
        /// </summary>
        private ArrayList _queryArray;
        private string _queryStatement;
        /// <summary>
        /// _ruleConditionSubTotal and the _ruleCondition field further down are two separate
        /// frmQueryBuilder references, so the subtotal condition and the product condition are kept
        /// apart.
        /// </summary>
        private frmQueryBuilder _ruleConditionSubTotal;
        private CheckBox chkQualifyMembershipOnSave;
        private CheckBox chkQualifyMembershipOnRedeem;
        private TriStateTreeView tstvTemplates;
        private InputBoxInteger nudGroup;
        private Label label6;
        private Label label13;
        private GroupBox groupBox4;
        private Label label14;
        private InputBoxDecimal txtQtyNeeded;
        private Label label16;
        private RadioButton rbtByFreeProd;
        private RadioButton rbtByValue;
        private InputBoxDecimal txtApplyToQty;
        public RadioButton rbtByPercentage;
        private RadioButton rbtByFixedPrice;
        private Label label12;
        private Label label18;
        private RadioButton rbtTriggerIsSubTotal;
        private Panel pnlSubTotal;
        private RadioButton rbtTriggerIsProducts;
        private Panel pnlTriggerProducts;
        private Panel pnlPercOnSubTotal;
        private RadioButton rbtByPercOnSubTotal;
        private Panel pnlFreeValue;
        private Panel pnlPriceDisc;
        private InputBoxMoney txtPriceNeeded;
        private RadioButton rbtByFreeValue;
        public InputBoxMoney txtTaxFree;
        private Label label8;
        private RadioButton rbtByGiftCard;
        private Label label9;
        private RadioButton rbtApplyToProduct;
        private CheckBox chkExcludeSale;
        public CustomComboBox cbxSpecialPointsName;
        private Label label10;
        private Label label15;
        public CustomComboBox cbkExcludeDiscounted;
        private frmQueryBuilder _ruleCondition;
        /// <summary>
        /// Handlers receive the control as well as the GUID, so one handler attached to several
        /// rule editors can tell which one raised the event.
        /// </summary>
        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public event UpdatedEventHandler Updated;

        /// <summary>
        /// templates is public and stays null until code assigns an array, so reading its Length
        /// before then throws a NullReferenceException.
        /// </summary>
        public string[] templates;
        private decimal _ruleTemplate;

        public delegate void UpdatedEventHandler(string RuleGuid, ctrlAutoDiscountRules ctrl);
    }
}

/*
 * Edits automatic discount rules in a form with three tabs (rules, items and others), each with
 * its own column headers, plus an embedded ctrlRules control. A filter group narrows the rules by
 * a start date and an end date, each with its own checkbox, and also by customer type and a single
 * date. A discount group holds a decimal amount. The expiry and active groups each offer a choice
 * between a number of days and a fixed date. A progress bar and add, delete, reload, apply and
 * save buttons complete the form. QuickSalePriceChanged reports a start time to subscribers.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;

using CustomControls;


namespace PosFront 
{
	public class frmAutoDiscountRules : CustomControls.CustomForm
	{
		private CustomColumnHeader colRules01;
		private CustomColumnHeader colRules02;
		private CustomColumnHeader colRules03;
		private CustomColumnHeader colRules04;
		private CustomColumnHeader colRules05;
		private CustomColumnHeader colRules06;
		private CustomColumnHeader colRules07;
		private CustomColumnHeader colRules08;
		private CustomColumnHeader colRules09;
		private CustomButton btnApply;
		private GroupBox grbFilter;
		private Label lblStartDate;
		private Label lblEndDate;
		private Label lblCustomerType;
		private Label lblDate;
		public CustomComboBox cmbCustomerType;
		private DateTimePicker dtpStartDate;
		private CustomButton btnFilter;
		private DateTimePicker dtpEndDate;
		/// <summary>
		/// A DateTimePicker always holds some date, so the checkbox beside each picker is what can
		/// leave that end of the range open.
		/// </summary>
		private CheckBox chkStartDate;
		private CheckBox chkEndDate;
		private DateTimePicker dtpDate;
		private TabPage tabRules;
		private TabPage tabItems;
		private CustomColumnHeader colItems01;
		private CustomColumnHeader colItems02;
		private CustomColumnHeader colItems03;
		private CustomColumnHeader colItems04;
		private CustomColumnHeader colItems05;
		private CustomColumnHeader colItems06;
		private CustomColumnHeader colItems07;
		private CustomColumnHeader colItems08;
		private CustomColumnHeader colItems09;
		public CustomButton btnRuleLabel;
		public CustomButton btnSeleteAll;
		private CustomColumnHeader colItems10;
		private CustomTabControl tabMain;
		private CustomColumnHeader colOther01;
		private CustomColumnHeader colOther02;
		private CustomColumnHeader colOther03;
		private CustomColumnHeader colOther04;
		private ProgressBar prgProgress;
		private GroupBox grbDiscount;
		private InputBoxDecimal txtDiscount;
		private Label lblDiscount;
		private TabPage tabOthers;
		private GroupBox grbHelpRules;
		private PictureBox picHelpRules;
		private CustomButton btnRulesOk;
		private CustomButton btnRulesCancel;
		private Label lblHelpRules;
		private GroupBox grbHelpOthers;
		private PictureBox picHelpOthers;
		private CustomButton btnOthersOk;
		private CustomButton btnOthersCancel;
		public CustomButton btnSaveOthers;
		private Panel pnlTop;
		private Panel pnlMiddle;
		private Panel pnlBottom;
		/// <summary>
		/// Expiry and activity each use a radio pair, one for days and one for a date. When the two
		/// buttons of a pair share a container, checking one clears the other, so only one choice
		/// holds at a time.
		/// </summary>
		private DateTimePicker dtpExpiryDate;
		private RadioButton rbtExpiryByDays;
		public RadioButton rbtExpiryByDate;
		public NumericUpDown nudExpiryDays;
		private GroupBox grbExpiry;
		private Label lblExpiryDays;
		private GroupBox grbActive;
		public NumericUpDown nudActiveDays;
		private RadioButton rbtActiveByDays;
		private DateTimePicker dtpActiveDate;
		public RadioButton rbtActiveByDate;
		private Label lblActiveDays;
		private CustomColumnHeader colOther05;
		private ContextMenu mnuRules;
		private CustomColumnHeader colOther06;
		private Panel pnlRulesTop;
		private Panel pnlRulesBottom;
		private Panel pnlOthers;
		private CheckBox chkShowExpired;
		private GroupBox grbOptions;

		public event QuickSalePriceChangedEventHandler QuickSalePriceChanged;

        private IContainer components;

        /// <summary>
        /// The only data passed to subscribers is a start time.
        /// </summary>
        public delegate void QuickSalePriceChangedEventHandler(DateTime startTime);

		private string ruleKey;
		private string ruleName;
		private string ruleType;
		/// <summary>
		/// ruleKey, ruleName, ruleType, sortField and filterText are private string state,
		/// reachable only from inside the form.
		/// </summary>
		private string sortField;
		private string filterText;
		private CustomButton btnAdd;
		private CustomButton btnDelete;
		public CustomButton btnReload;
		private ctrlAutoDiscountRules ctrlRules;
	}
}

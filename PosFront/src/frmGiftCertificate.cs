/*
 * Issues and refills gift certificates or gift cards, chosen with a radio pair. Each gift takes an
 * amount, optional active and expiry dates and an auto promo choice. A history grid below can be
 * filtered by a date range. New gifts are handed to the sale screen through the AddGiftToPOS
 * event.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PosFront;

using CustomControls;


namespace PosFront
{
	public class frmGiftCertificate : CustomForm
	{
		private Label lblSerial;
		private Label lblAmount;
		private CustomColumnHeader colGift01;
		private CustomColumnHeader colGift02;
		private CustomColumnHeader colGift03;
		private CustomColumnHeader colGift04;
		private CustomColumnHeader colGift05;
		private CustomButton btnAdd;
		private CustomButton btnCancel;
		public InputBoxMoney txtRefillAmount;
		private DateTimePicker dtpActiveDate;
		private CheckBox chkActiveDate;
		private CustomColumnHeader colGift06;
		private CustomColumnHeader colGift07;
		private RadioButton rbtGiftCertificate;
		private RadioButton rbtGiftCard;
		private ToolTip toolTip;
		private Label lblExpiry;
		public CustomButton btnPrintPlasticCard;
		private CheckBox chkAutoPromo;
		private GroupBox grbType;
		private Panel pnlTop;
		private DateTimePicker dtpExpiryDate;
		private CheckBox chkExpiryDate;
		private GroupBox grbHistory;
		private CustomColumnHeader colHistory01;
		private CustomColumnHeader colHistory02;
		private CustomColumnHeader colHistory03;
		private CustomColumnHeader colHistory04;
		private CustomColumnHeader colHistory05;
		private CustomColumnHeader colHistory06;
		private CustomColumnHeader colHistory07;
		private CustomColumnHeader colHistory08;
		private CustomColumnHeader colHistory09;
		private CustomColumnHeader colHistory10;
		private CustomColumnHeader colHistory11;
		private Panel pnlFilter;
		private DateTimePicker dtpFrom;
		private Label lblFrom;
		public CustomButton btnReload;
		private CheckBox chkDateRange;
		private DateTimePicker dtpTo;
		private Label lblTo;
		private Splitter splMain;
		/// <summary>
		/// Despite its name, this field is an InputBoxMoney, a money input control, not a Label.
		/// </summary>
		public InputBoxMoney lblCurrentBalance;
		private ToolTip toolTipInfo;
		private System.Windows.Forms.Panel pnlButtons;
		private CustomButton btnPrint;
		public CustomButton btnImportGiftCard;
		private System.Windows.Forms.Panel pnlBottom;
		private CustomButton btnClose;

		public int CustomerID;
		public int CustomerStoreID;
		private string selectedSerial;
		private bool isLoading;
		private string rulesName;
		/// <summary>
		/// This is the only field with an initializer, so it starts true. isCard, isLoading and the
		/// other bools start false, and CustomerID and CustomerStoreID start at zero.
		/// </summary>
		public bool processPaymentInPOS = true;
		private bool isCard;

        private IContainer components;
		private CustomTimer tmrRefresh;

		public event AddGiftToPOSEventHandler AddGiftToPOS;

		/// <summary>
		/// Both dates are non-nullable DateTime values, so every raise of the event carries a
		/// concrete date for each.
		/// </summary>
		public delegate void AddGiftToPOSEventHandler(string Serial, decimal Amount, DateTime ActiveDate, DateTime ExpiryDate, bool IsCard, int type, bool AutoPromo, string rulesName);
	}
}

/*
 * Shows a past transaction's items and payments so that a chosen part can be recalled into the
 * sale. It offers four copy-type radios, a copy option, an include-deposit checkbox, select all
 * and clear all, and print and preview buttons. The user's choice leaves through Recalled as a
 * transaction GUID, a copy type and a decimal.
 */
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;

using CustomControls;


namespace PosFront
{
    public class frmPointOfSaleRecallDetails : CustomForm
    {
        private int copyType;
        private decimal depositAmount;
        private int storeId;
        private int terminalId;
        private int customerId;
        private int customerStoreId;
        private int transactionType;
        /// <summary>
        /// StringDictionary keys are case-insensitive and stored in lower case. A null key throws,
        /// and adding a key that is already present throws instead of replacing the entry.
        /// </summary>
        private StringDictionary itemsByKey;
        private StringDictionary paymentsByKey;
        private int selectedIndex;
        private bool isLoading;
        private IContainer components;
        private CustomColumnHeader colItem01;
        private CustomColumnHeader colItem02;
        private CustomColumnHeader colItem03;
        private CustomColumnHeader colItem04;
        private CustomColumnHeader colItem05;
        private CustomColumnHeader colItem06;
        private CustomColumnHeader colItem07;
        private CustomButton btnRecall;
        private CustomColumnHeader colItem08;
        private CustomColumnHeader colItem09;
        private RadioButton rbtCopyType1;
        private RadioButton rbtCopyType2;
        private RadioButton rbtCopyType3;
        private GroupBox grbCopyType;
        private CustomButton btnSelectAll;
        private CustomButton btnClearAll;
        private CustomButton btnClose;
        private RadioButton rbtCopyType4;
        private CustomComboBox cmbCopyOption;
        private GroupBox grbOptions;
        private CustomColumnHeader colItem10;
        private CustomColumnHeader colItem11;
        private CheckBox chkIncludeDeposit;
        private CustomButton btnPrint;
        private CustomColumnHeader colItem12;
        private CustomColumnHeader colItem13;
        private CustomButton btnPreview;
        public Panel pnlBottom;
        private CustomColumnHeader colItem14;
        private CustomColumnHeader colItem15;

        private string transactionGuid;
        private string transactionNumber;
        private string customerCode;

        public event RecalledEventHandler Recalled;

        /// <summary>
        /// Here the decimal is named deposit2redeem, where the registry and reservation screens
        /// call the same position no_use.
        /// </summary>
        public delegate void RecalledEventHandler(string TranscationGUID, int copyType, decimal deposit2redeem);


    }
}

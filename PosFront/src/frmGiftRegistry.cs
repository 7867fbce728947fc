/*
 * Manages gift registries for a customer across three tabs: registry, items and purchases. A
 * search group finds a registry by customer or by registry. A customer details control and an
 * event group with type and date describe the registry. An add-item control, with quantity, edit
 * and remove buttons, builds its item list. New, save, delete, print, recall, clear, previous and
 * next buttons act on the record, and Recalled hands a transaction GUID back to the host.
 */
using System.ComponentModel;
using System.Windows.Forms;

using CustomControls;


namespace PosFront
{
    public class frmGiftRegistry : CustomForm
    {
        /// <summary>
        /// CustomerID and CustomerStoreID are public ints that stay at zero until a caller sets
        /// them.
        /// </summary>
        public int CustomerID;
        public int CustomerStoreID;
        public string CustomerName;
        /// <summary>
        /// This flag is public and writable from outside, unlike the private isLoading and
        /// suppressEvents flags.
        /// </summary>
        public bool Dirty_ChangedByUser;
        private bool isLoading;
        /// <summary>
        /// RegKey is public, so a caller can set or read the registry key the form holds.
        /// </summary>
        public string RegKey;
        /// <summary>
        /// Static, so this list is shared by every registry form in the process.
        /// </summary>
        private static string[] eventTypes;
        private GroupBox grbFilter;
        public CustomButton btnReload;
        private CustomButton btnSearch;
        private DateTimePicker dtpEventDate;
        private ctrlAddCodeItem ctrlAddItem;
        private CustomButton btnAddItem;
        private CustomColumnHeader colRegistry01;
        private CustomColumnHeader colRegistry02;
        private CustomColumnHeader colRegistry03;
        private CustomColumnHeader colRegistry04;
        private CustomColumnHeader colRegistry05;
        private CustomColumnHeader colRegistry06;
        private CustomColumnHeader colRegistry07;
        private CustomColumnHeader colRegistry08;
        private CustomColumnHeader colRegistry09;
        private CustomColumnHeader colRegistry10;
        private CustomColumnHeader colRegistry11;
        private CustomColumnHeader colRegistry12;
        private CustomColumnHeader colRegistry13;
        private CustomColumnHeader colRegistry14;
        private CustomColumnHeader colRegistry15;
        private CustomColumnHeader colRegistry16;
        private CustomColumnHeader colRegistry17;
        private CustomColumnHeader colRegistry18;
        private CheckBox chkShowPurchased;
        private GroupBox grbEvent;
        private Label lblEventDate;
        private TabPage tabRegistry;
        private TabPage tabItems;
        private TabPage tabPurchases;
        private CustomColumnHeader colItems01;
        private CustomColumnHeader colItems02;
        private CustomColumnHeader colItems03;
        private CustomColumnHeader colItems04;
        private CustomColumnHeader colItems05;
        private CustomColumnHeader colItems06;
        private CustomColumnHeader colItems07;
        private CustomColumnHeader colItems08;
        private CustomColumnHeader colItems09;
        private CustomColumnHeader colItems10;
        private GroupBox grbCustomer;
        private CustomTabControl tabMain;
        private CustomButton btnNew;
        private CustomButton btnDelete;
        private Label lblRegistryKey;
        private CustomButton btnSave;
        private CustomColumnHeader colItems11;
        private CustomColumnHeader colItems12;
        private CustomButton btnPrint;
        private Label lblCustomer;
        private Label lblNotes;
        private GroupBox grbSearch;
        private CustomButton btnFind;
        private RadioButton rbtByCustomer;
        private RadioButton rbtByRegistry;
        private CustomButton btnRecall;
        private ctrlCustomerDetails ctrlCustomer;
        private CustomButton btnClose;
        private CustomButton btnClear;
        private Label lblQuantity;
        private NumericUpDown nudQuantity;
        private Label lblEventType;
        public CustomComboBox cmbEventType;
        private CustomButton btnRemoveItem;
        private CustomButton btnEditItem;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlMiddle;
        private Panel pnlBottom;
        private CustomButton btnPrevious;
        private CustomButton btnNext;
        private Splitter splMain;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Panel pnlButtons;
        private bool suppressEvents;
        /// <summary>
        /// Static, so a value left by one registry form is still there when the next one opens in
        /// the same process.
        /// </summary>
        private static string lastRegistryKey;

        public event RecalledEventHandler Recalled;

        /// <summary>
        /// This delegate has the same shape as the reservation screen's, including the decimal
        /// named no_use.
        /// </summary>
        public delegate void RecalledEventHandler(string TranscationGUID, int copyType, decimal no_use);

        private IContainer components;
    }
}

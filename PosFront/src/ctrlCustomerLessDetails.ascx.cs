/*
 * Holds a short customer form with title, type, active flag, phone numbers and extensions, fax,
 * email, city, province or state, postal code and country. Check boxes cover the mailing address
 * and the same-address option, and an expandable panel holds other details. Edits are reported
 * through the argument-less DataChanged event.
 */
namespace PosFront
{
    using CommonShare;
    using CustomControls;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows.Forms;

    public class ctrlCustomerLessDetails : UserControl
    {
        private IContainer components;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label22;
        private CustomComboBox cmbTitle;
        private Label label23;
        public CustomComboBox cmbCustomerType;
        private Label label26;
        private CheckBox chkActive;
        private CheckBox chkMailingAddress;
        public InputBoxRegex txtPhone2Ext;
        public InputBoxRegex txtPhone1Ext;
        public InputBoxRegex txtPhone1;
        public InputBoxRegex txtCellPhone;
        public InputBoxRegex txtFax;
        public InputBoxRegex txtPhone2;
        private Label label22a;
        private Label label23a;
        private Label label24a;
        private Label label25a;
        private Label label26a;
        public InputBoxRegex txtEmail;
        public CustomComboBox cmbProvState;
        private InputBoxRegex txtPostalCode;
        private Label label29;
        private Label label30;
        private CustomComboBox cmbCountry;
        public CustomComboBox txtCity;
        private Label label31;
        private Label label33;
        private Label label34;
        private ExpandablePanel exbOtherInfo;
        public CustomPanel pnlCustomerLessDetails;
        private CheckBox chkSameAddress;
        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public event DataChangeEventHandler DataChanged;

        /// <summary>
        /// disableSync is a public flag starting false, so any owner can set it; _hasChanged starts
        /// false until code marks a change.
        /// </summary>
        public bool disableSync;
        private bool _hasChanged;

        public delegate void DataChangeEventHandler();
    }
}

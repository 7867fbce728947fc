/*
 * Declares the state of a receiving form derived from CustomControls.CustomForm: a public
 * receiving-sets string, row positions, a line identifier, two variance flags, a loaded flag, two
 * panels and a check box.
 */
using System.Data.Common;
using System.Windows.Forms;

using CommonShare;
using ShoppingCarts;
using PosFront;

namespace PosSub
{
    /// <summary>
    /// Summary description for frmInventoryOrderReceiveItems.
    /// </summary>
    public class frmInventoryOrderReceiveItems : CustomControls.CustomForm
    {
        /// <summary>
        /// Public and null by default, so callers may set it from outside and readers must allow
        /// for null.
        /// </summary>
        public string receivingSets;

        private int currentRow;
        private int qtyRow;
        private string _lineID;

        /// <summary>
        /// Both variance flags start false.
        /// </summary>
        private bool _ORVVariance = false;
        private bool _VendorVariance = false;

        private bool _formLoaded = false;

        #region Screen Layout

        private ctrlInventoryOrderReceivingSetsCost ctrlInventoryOrderReceivingSetsCost1;

        private System.Windows.Forms.CheckBox cbxOpenBoxOrderLine;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.Panel pnlToolBar;

        private System.ComponentModel.Container components = null;
        #endregion
    }
}

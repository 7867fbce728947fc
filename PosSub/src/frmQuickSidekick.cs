/*
 * Declares a quick sale form derived from CustomControls.CustomForm holding a sales quantity, a
 * shared reasons table, a current identifier and entry boxes for UPCs, quantity, price and total.
 */
using System.Data.Common;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using CustomControls;
using PosFront;
using CommonShare;

namespace PosSub
{
    /// <summary>
    /// Summary description for frmQuickSidekick.
    /// </summary>
    public class frmQuickSidekick : CustomControls.CustomForm
    {
        private decimal _salesQty;
        /// <summary>
        /// Public and static, so every instance and any other class share, and may replace, one
        /// table; Hashtable allows many readers but only one writer at a time without locking.
        /// </summary>
        public static Hashtable ht_reasons;

        private string _currentUPVID;

        private System.ComponentModel.IContainer components;

        #region Screen Layout
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private CustomControls.InputBox txtUPCs;
        public CustomControls.InputBox txtSkus_View_Details_Info_ProductNumber;
        /// <summary>
        /// Quantity uses the integer input box, price the decimal box and total the money box.
        /// </summary>
        private CustomControls.InputBoxInteger txtBarUPC_SalesQty;
        private CustomControls.InputBoxDecimal txtBarUPC_itemPrice;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblRemainder;
        private System.Windows.Forms.Label label3;
        private CustomControls.InputBoxMoney txtBarUPC_itemTotal;
        #endregion
    }
}

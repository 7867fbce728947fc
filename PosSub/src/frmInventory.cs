/*
 * Declares a CustomForm whose public tab control holds six tab pages. The pages host user controls
 * for SKUs, special orders, orders, counts and transfers, and the SKU and special-order controls
 * are public so other code can reach them.
 */
using System.Windows.Forms;
using ReportLib;
using PosFront;
using CustomControls;

namespace PosSub
{
    public class frmInventory : CustomForm
    {
        #region Declarations
        public CustomTabControl tabInventory;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        public ctrlInventorySkus ctrlSkus;
        public ctrlInventorySpecialOrders ctrlSpecialOrders;
        private ctrlInventoryOrders ctrlOrders;
        private ctrlInventoryCount ctrlCount;
        private ctrlInventoryTransfers ctrlTransfers;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private Panel panel1;
        private System.ComponentModel.Container components;
        #endregion
    }
}

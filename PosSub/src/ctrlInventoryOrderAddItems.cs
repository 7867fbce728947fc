/*
 * Declares the fields of a user control that keeps references to two forms, a search box, filter
 * check boxes, a unit-cost input and a public check box, plus a Hashtable, two column counters and
 * a string.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace PosSub
{
    /// <summary>
    /// Summary description for ctrlInventoryOrderAddItems.
    /// </summary>
    public class ctrlInventoryOrderAddItems : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// MonthlySold and MainInventoryForm hold references to forms and stay null until assigned.
        /// </summary>
        private PosFront.frmInventoryMonthlySold MonthlySold;
        internal frmInventory MainInventoryForm;
        /// <summary>
        /// PartialQty is a public bool, so any class can set it; it starts false.
        /// </summary>
        public bool PartialQty;
        /// <summary>
        /// AllCols and CheckCol are ints that start at 0.
        /// </summary>
        private int AllCols;
        private int CheckCol;
        private CustomControls.InputBox _Input_SearchSku;
        private CheckBox Chk_OnlyLowStock;
        private CheckBox Chk_OnlyNonTaxable;
        private Panel Panel40;
        private Panel Panel44;
        private CheckBox Chk_OnlyTaxable;
        private CheckBox Chk_OnlyActive;
        private CustomControls.InputBox _txtUnitCost;
        private Label label15;
        public System.Windows.Forms.CheckBox cbxAllDims;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components;
        /// <summary>
        /// hashRows is a non-generic Hashtable, so keys and values are stored as object and a null
        /// key is rejected.
        /// </summary>
        private Hashtable hashRows;
        private string ThingyType;
    }
}

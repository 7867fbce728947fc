/*
 * Declares the fields of a form that keeps the current sku and attribute strings, an array of
 * tri-state tree views, a node counter and a result flag, with panels and group boxes around them.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace PosSub
{
    /// <summary>
    /// Summary description for frmApplySkuChangesToVariations.
    /// </summary>
    public class frmApplySkuChangesToVariations : CustomControls.CustomForm
    {
        private string CurrentSku;
        private string CurrentAttr;
        /// <summary>
        /// tstvTrees is an array field that stays null until an array is assigned, and its length
        /// is fixed once the array is created.
        /// </summary>
        private CustomControls.TriStateTreeView[] tstvTrees;
        private int maxNode;
        /// <summary>
        /// resultOK is a bool that starts false.
        /// </summary>
        private bool resultOK;

        private System.ComponentModel.IContainer components;
        private Panel panelTreeViewAndButtonPanel;
        private GroupBox panelUpperLeft;
        private CustomControls.CustomPanel panelUpperLeft2;
        private GroupBox panelLowerLeft;
        private Label label29;
    }
}

/*
 * Declares a plain Windows Forms Form, not a CustomForm, with a label and two CustomPanels, one of
 * them public.
 */
using System.Windows.Forms;
using ReportLib;
using CustomControls;
using PosFront;

namespace PosSub
{
    public class frmDuplicateSkus : Form
    {
        #region Declarations
        private System.ComponentModel.IContainer components;
        public CustomPanel grbSkuInfo_AlternateVendors;
        private CustomPanel customPanel1;
        private Label label1;
        #endregion
    }
}

/*
 * Declares a CustomForm with a date picker, a label and three radio buttons. Radio buttons that
 * share a container allow only one of them to be checked.
 */
using System.Windows.Forms;
using ReportLib;
using CustomControls;

namespace PosSub
{
    public class frmImportStockQuantities : CustomForm
    {
        #region Declarations
        private System.ComponentModel.IContainer components;
        private DateTimePicker dateTimePicker1;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private Label label1;
        #endregion
    }
}

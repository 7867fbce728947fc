/*
 * Declares the state of a CustomForm-derived dialog for entering a new weight. It keeps the
 * current weight as a decimal that starts at 0, with a decimal input, OK, cancel and zero buttons.
 */
using System.Windows;
using System.Windows.Forms;
using CommonLib;

namespace PosFront
{
    public class frmWeightTare : CustomControls.CustomForm
    {
        /// <summary>
        /// Set to 0 explicitly, which equals the decimal default.
        /// </summary>
        private decimal memCurrentWeight = 0;
        private System.ComponentModel.IContainer components = null;
        private CustomControls.CustomButton btnOk;
        private CustomControls.CustomButton btnCancel;
        private System.Windows.Forms.Label lblNewWeight;
        /// <summary>
        /// InputBoxDecimal, unlike the integer inputs in the label forms, so fractional weights can
        /// be entered.
        /// </summary>
        private CustomControls.InputBoxDecimal txtNewWeight;
        private System.Windows.Forms.Label lblQty;
        private CustomControls.CustomButton btnZero;
    }
}

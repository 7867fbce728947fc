/*
 * Declares the fields of a form derived from CustomControls.CustomForm: a public taxName string,
 * two line counters, a bool, text inputs for shipping tax labels, apply-to rules and city, state
 * and country conditions, and a decimal input.
 */
using System.ComponentModel;

namespace PosSub
{
    /// <summary>
    /// Summary description for frmAdvancedTaxRates.
    /// </summary>
    public class frmAdvancedTaxRates : CustomControls.CustomForm
    {
        /// <summary>
        /// taxName is public, so other classes can set or read it; it is null until assigned.
        /// </summary>
        public string taxName;

        /// <summary>
        /// posLine and maxLine are ints that start at 0, and tempresults is a bool that starts
        /// false.
        /// </summary>
        private int posLine;
        private int maxLine;
        private bool tempresults;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// txtAfterShippingP is an InputBoxDecimal, while the other shipping inputs here are plain
        /// InputBox fields.
        /// </summary>
        private CustomControls.InputBoxDecimal txtAfterShippingP;
        private System.Windows.Forms.Label label1;
        private CustomControls.InputBox txtshippingTaxLabels;
        private System.Windows.Forms.Label label15;
        private CustomControls.InputBox txtshippingApplyToTax;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel39;
        private System.Windows.Forms.Label label7;
        private CustomControls.InputBox txtshippingTaxIfCity;
        private System.Windows.Forms.Label label40;
        private CustomControls.InputBox txtshippingTaxIfCountry;
        private System.Windows.Forms.Label label41;
        private CustomControls.InputBox txtshippingTaxIfState;
    }
}

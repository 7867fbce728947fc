/*
 * Declares a naming-pattern form derived from CustomControls.CustomForm with a pattern text box, a
 * pattern combo box, labels and a default pattern string.
 */
using System.Data.Common;
using System.Windows.Forms;

using CommonShare;

using CustomControls;
using System.ComponentModel;

namespace PosSub
{
    /// <summary>
    /// Summary description for frmInventorySkusNamingPattern.
    /// </summary>
    public class frmInventorySkusNamingPattern : CustomControls.CustomForm
    {
        private CustomControls.InputBox txtPattern;
        /// <summary>
        /// Default is three angle-bracketed tokens separated by single spaces; unlike the pattern
        /// strings of frmInventorySkusNamingPatternInit, it is not null at construction.
        /// </summary>
        private string _PatternPrimary = "<BRAND> <NAME> <SKU>";

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private CustomControls.CustomComboBox cboPattern;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;

        private System.ComponentModel.Container components = null;
    }
}

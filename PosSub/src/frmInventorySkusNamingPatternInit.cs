/*
 * Declares a pattern form derived from CustomControls.CustomForm with four pattern and sample
 * strings, a pattern text box and one label.
 */
using System.Data.Common;
using System.Windows.Forms;

using CommonShare;

using CustomControls;
using System.ComponentModel;


namespace PosSub
{
    /// <summary>
    /// Summary description for frmInventorySkusNamingPatternInit.
    /// </summary>
    public class frmInventorySkusNamingPatternInit : CustomControls.CustomForm
    {
        /// <summary>
        /// All four strings start as null, with no default pattern.
        /// </summary>
        private string _patternPrimary;
        private string _patternSecondary;
        private string _selectedPattern;
        private string _sampleName;
        private CustomControls.InputBox txtPattern;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.Container components = null;
    }
}

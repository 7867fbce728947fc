/*
 * Declares a ResizableForm with two date pickers and their labels, a progress bar, two panels, and
 * a private bool flag1 that starts false until code sets it.
 */
using System.Windows.Forms;
using ReportLib;
using CommonShare;
using CustomControls;

namespace PosSub
{
    public class frmEditAverageCostList : ResizableForm
    {
        #region Declarations
        private bool flag1;
        private System.ComponentModel.IContainer components;
        private Label label1;
        private DateTimePicker dateTimePicker1;
        private Panel panel1;
        private Label label2;
        private Panel panel2;
        private ProgressBar progressBar1;
        private Label label3;
        private DateTimePicker dateTimePicker2;
        #endregion
    }
}

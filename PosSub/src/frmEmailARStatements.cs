/*
 * Declares a CustomForm with two date pickers, two check boxes, a context menu, the strings text1
 * and text2, an int value1, and a public InputBoxRegex named txtBccEmail.
 */
using System.Windows.Forms;
using ReportLib;
using CommonShare;
using PosFront;
using CustomControls;

namespace PosSub
{
    public class frmEmailARStatements : CustomForm
    {
        #region Declarations
        /// <summary>
        /// A ContextMenu only appears when it is assigned to a control's ContextMenu property or
        /// opened with its Show method.
        /// </summary>
        private ContextMenu contextMenu1;
        private string text1;
        private string text2;
        private int value1;
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private Panel panel2;
        private Label label1;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private DateTimePicker dateTimePicker1;
        private Label label2;
        private DateTimePicker dateTimePicker2;
        private Label label3;
        public InputBoxRegex txtBccEmail;
        private Label label4;
        #endregion
    }
}

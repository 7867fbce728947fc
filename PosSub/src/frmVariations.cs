/*
 * Declares a variations form holding row and column counts, attribute arrays, arrays of tri-state
 * trees and text boxes, a tree width, and a table and list of variations, with panels, splitters
 * and a public search box.
 */
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.Common;

using CustomControls;
using CommonShare;
using PosFront;

namespace PosSub
{
    /// <summary>
    /// Summary description for frmVariations.
    /// </summary>
    public class frmVariations : CustomControls.CustomForm
    {
        public string createErrorMessage;
        /// <summary>
        /// numRows and totalVariations default to 0; the arrays stay null until created and then
        /// keep the length they were created with.
        /// </summary>
        private int numRows;
        private int[] numColumns;
        private string[] attribs;
        private string[] attribs_0;
        private int totalVariations;
        private string sPrimary;
        private CustomControls.TriStateTreeView[] variations;
        private CustomControls.InputBox[] txtBoxCampingObjectOnStage;
        /// <summary>
        /// Starts at 300 for each instance.
        /// </summary>
        private int treeWidth = 300;
        /// <summary>
        /// Non-generic Hashtable and ArrayList, so entries need casts when read.
        /// </summary>
        private Hashtable htVariations;
        private ArrayList arrayListVariations;

        #region Screen Layout

        #region Variation Controls
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private CustomControls.CustomPanel groupBox3;
        private CustomControls.CustomComboBox cboNewPrimary;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.CheckBox cbxAutoCreate;
        private System.Windows.Forms.Label lblAttribQueried;
        public CustomControls.InputBox txtSearch;
        private CustomControls.TriStateTreeView treeView1;
        #endregion
        #endregion
    }
}

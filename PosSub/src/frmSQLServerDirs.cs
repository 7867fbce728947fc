/*
 * Declares a server folder form with a public folder tree, an upload folder group box, a closing
 * flag, an upload path and a tooltip.
 */
using System.ComponentModel;
using System.Windows.Forms;

using CommonShare;

using CustomControls;
using PosFront;

namespace PosSub
{
    /// <summary>
    /// Summary description for frmSQLServerDirs.
    /// </summary>
    public class frmSQLServerDirs : CustomControls.CustomForm
    {
        #region Screen Layout

        private System.Windows.Forms.GroupBox grbUploadFolder;
        public System.Windows.Forms.TreeView tvuServerFolders;
        #endregion

        /// <summary>
        /// Public and false by default; _uploadDir below starts empty, not null.
        /// </summary>
        public bool formClosing = false;
        private string _uploadDir = string.Empty;

        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.IContainer components;
    }
}

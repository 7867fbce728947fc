/*
 * Declares a printer setup chooser form holding the current setup file and name, a shared folder
 * path, a group box and a tooltip.
 */
using System.Windows.Forms;
using System.ComponentModel;

using CustomControls;
using CommonShare;
using PosFront;

namespace PosSub
{
	/// <summary>
	/// Summary description for frmPrinterSetupChooser.
	/// </summary>
	public class frmPrinterSetupChooser : CustomControls.CustomForm
	{
        private string _CurrentPrinterSetupFile;
        private string _CurrentPrinterSetupName;
        /// <summary>
        /// Static, so all instances share one folder path; null until assigned.
        /// </summary>
        private static string _printerSetupFolder;

        #region screen control
        private System.Windows.Forms.GroupBox groupBox1;

        private System.Windows.Forms.ToolTip toolTip1;
        #endregion

        private System.ComponentModel.IContainer components;
    }
}

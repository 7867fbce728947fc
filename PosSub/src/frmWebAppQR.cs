/*
 * Declares a QR display form derived from CustomControls.CustomForm with a picture box for the
 * image and one label.
 */
using System.ComponentModel;
using System.Windows.Forms;

using CommonShare;
using PosFront;

using CustomControls;

namespace PosSub
{
    /// <summary>
    /// Summary description for frmWebAppQR.
    /// </summary>
    public class frmWebAppQR : CustomControls.CustomForm
    {
        #region Screen Layout

        private System.Windows.Forms.PictureBox pictureBoxQR;
        private System.Windows.Forms.Label label6;
        #endregion
        private System.ComponentModel.IContainer components;
    }
}

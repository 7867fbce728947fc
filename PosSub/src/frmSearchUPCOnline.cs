/*
 * Declares a UPC search form with a public description label, a public UPC text box, a public
 * label and a ComponentOne C1SizerLight.
 */
using System.ComponentModel;
using System.Windows.Forms;

using C1.Win.C1Sizer;
using CustomControls;
using PosFront;
using CommonShare;

namespace PosSub
{
    /// <summary>
    /// Summary description for frmSearchUPCOnline.
    /// </summary>
    public class frmSearchUPCOnline : CustomControls.CustomForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Screen Layout
        public System.Windows.Forms.Label lblDescription;
        /// <summary>
        /// C1SizerLight rescales the form's controls as the form is resized.
        /// </summary>
        private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;
        public CustomControls.InputBox txtUPCs;
        public System.Windows.Forms.Label label1;
        #endregion

       
    }
}

/*
 * Declares the controls of a startup splash form based on CustomIconForm. It shows two logos, a
 * progress bar and a status label.
 */
using System.Windows.Forms;

namespace PosFront
{
	public class frmSplashScreen : CustomControls.CustomIconForm
	{
		private System.ComponentModel.IContainer components;
		private PictureBox pbLogo;
		private PictureBox pbCompanyLogo;
		/// <summary>
		/// The progress bar is internal and the status label is public, so other startup code can
		/// report loading progress.
		/// </summary>
		internal ProgressBar loadProgress;
		public Label lblLoadStatus;
	}
}

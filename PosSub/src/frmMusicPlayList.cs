/*
 * Declares a playlist form derived from CustomControls.CustomForm with one group box and a load
 * flag.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.Common;

using CommonShare;

namespace PosSub
{
	/// <summary>
	/// Summary description for frmMusicPlayList.
	/// </summary>
	public class frmMusicPlayList : CustomControls.CustomForm
	{
		/// <summary>
		/// Starts false and is private, so only this form can set it.
		/// </summary>
		private bool LoadOnce = false;

		#region Screen Layout
		private System.Windows.Forms.GroupBox groupBox1;
		#endregion

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
	}
}

/*
 * Declares the controls of a CustomForm-derived form for choosing a reservation type. It offers
 * normal and birthday buttons with matching labels, a cancel button, four column headers and a
 * done button.
 */
using CommonLib;
using System.Windows.Forms;

namespace PosFront
{
	public class frmReservationMulti : CustomControls.CustomForm
	{
		private System.ComponentModel.IContainer components = null;
		private CustomControls.CustomButton btnCancel;
		private CustomControls.CustomButton btnNormal;
		private CustomControls.CustomButton btnBirthday;
		private System.Windows.Forms.Label lblNormalReservation;
		private System.Windows.Forms.Label lblBirthday;
		private CustomControls.CustomColumnHeader columnHeader2;
		private CustomControls.CustomColumnHeader columnHeader3;
		private CustomControls.CustomColumnHeader columnHeader4;
		private CustomControls.CustomColumnHeader columnHeader5;
		/// <summary>
		/// The only public member, so code outside the form can change the done button.
		/// </summary>
		public CustomControls.CustomButton btnDone;
	}
}

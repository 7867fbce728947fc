/*
 * Holds the state of the popup that offers printing and sending choices after a sale: gift
 * receipt, mailing label, packing slip, email and text buttons, a close-drawer button and a timer.
 * The RePrint event carries an int type to its handlers, and postTransactionDone is a public flag
 * that starts false.
 */
using System;
using System.Windows.Forms;
using CommonLib;
using Microsoft.Win32;
using CustomControls;
using static PosFront.frmMain;

[assembly: CLSCompliant(false)]
namespace PosFront
{
	//Popup for the different printing options

	public class frmPointOfSalePostTransaction: CustomControls.CustomForm
	{
		#region " Windows Form Designer generated code "
		private System.Windows.Forms.GroupBox grpPrinting;
		private System.Windows.Forms.GroupBox gbxTransactionCompletion;
		private CustomControls.CustomButton btnCancel;
		private System.Windows.Forms.Label label232;
		private System.Windows.Forms.Label label57;
		private CustomControls.CustomButton btnClose;
		public CustomControls.CustomButton btnGiftReceipt;
		private System.ComponentModel.IContainer components;
		public CustomControls.CustomButton btnMailingLabel;
		private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;
		public CustomControls.CustomButton btnPackingSlip;
		public CustomControls.CustomButton btnEmail;
		private CustomControls.CustomButton btnCloseDrawer;
		/// <summary>
		/// Handlers receive one int naming the type to reprint; with no subscribers the event is
		/// null.
		/// </summary>
		public delegate void RePrintEventHandler(int type);
		public event RePrintEventHandler RePrint;
		public bool postTransactionDone;
		public CustomControls.CustomButton btnSMSText;
		private CustomControls.CustomTimer PostTransactionTimer;

		#endregion
	}
}

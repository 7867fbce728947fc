/*
 * Declares the state of a CustomForm-derived dialog that changes an item's quantity on hand. It
 * keeps the item code, the current quantity as a decimal, a row number, a mode string and the
 * previous document quantity as a string. A reason code combo box, status labels, and save and
 * cancel buttons make up the dialog. A static Hashtable of reasons is shared by every instance.
 */
using System.Collections;
using System.Windows.Forms;
using CommonLib;

namespace PosFront
{
	public class frmQuickChangeQOH : CustomControls.CustomForm
	{
		private string memItemCode;
		/// <summary>
		/// A decimal, while memOldDocQty is a string, so comparing the two needs a conversion.
		/// </summary>
		private decimal memCurrentQOH;
		private int memRowNumber;
		private string memMode;
		private string memOldDocQty;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Static, so every instance reads the same table. It stays null until some code assigns
		/// it, and Hashtable keys and values are untyped objects.
		/// </summary>
		public static Hashtable ht_reasons = null;
		private System.Windows.Forms.Label lblCurQOH;
		private System.Windows.Forms.Label lblReasonCode;
		private CustomControls.CustomComboBox cbxReasonCode;
		private CustomControls.CustomButton btnSave;
		private CustomControls.CustomButton btnCancel;
		private System.Windows.Forms.Label lblQohValue;
		private System.Windows.Forms.Label lblQohLabel;
		private System.Windows.Forms.Label lblReasonStatus;
		private System.Windows.Forms.Label lblNewQtyLabel;
	}
}

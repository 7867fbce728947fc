/*
 * Declares the state of a CustomForm-derived form for sending text messages. It keeps two int
 * limits, telephone, birthday message and email strings, and a contacts DataTable. Word-count
 * labels sit beside send and cancel buttons.
 */
using System.Data;
using System.Windows.Forms;
using CommonLib;
using System.Data.SqlClient;

namespace PosFront
{
	public class frmSendSMS : CustomControls.CustomForm
	{
		/// <summary>
		/// These fields have no access modifier, so C# makes them private. The int limits start at
		/// 0 until assigned.
		/// </summary>
		int memMaxSMSWords;
		int memMaxSingleLength;
		string memWorkTel = string.Empty;
		string memOtherTel = string.Empty;
		string memBirthdayAlertMessage = string.Empty;
		string memWorkEmail = string.Empty;
		/// <summary>
		/// Starts null until a table is assigned.
		/// </summary>
		DataTable dt_contacts = null;
		private System.ComponentModel.IContainer components = null;
		private CustomControls.CustomButton btnCancel;
		private CustomControls.CustomButton btnSend;
		private System.Windows.Forms.Label lblWordCount;
		private System.Windows.Forms.Label lblWordCount2;
	}
}

/*
 * Declares the controls of a CustomForm-derived store hours form. A DateRecurrence control and a
 * start date picker define when hours apply, with a checkbox for custom hours. A second date
 * picker is paired with start and end time labels, and three column headers sit in a
 * selected-hours group. Buttons handle editing, apply, OK and close.
 */
using System.Windows.Forms;
using CommonLib;

namespace PosFront
{
	public class frmReservationStoreHours : CustomControls.CustomForm
	{
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Of the same DateRecurrence type that frmReservationRecurrence uses for its pattern.
		/// </summary>
		private CustomControls.DateRecurrence ctrRecurrence;
		private System.Windows.Forms.DateTimePicker dtpStartDate;
		private System.Windows.Forms.CheckBox chkCustom;
		private CustomControls.CustomButton btnEditStoreHours;
		private CustomControls.CustomButton btnApply;
		private CustomControls.CustomButton btnOk;
		private System.Windows.Forms.DateTimePicker dtpWeekDay;
		private CustomControls.CustomColumnHeader columnHeader3;
		private CustomControls.CustomColumnHeader columnHeader2;
		private CustomControls.CustomColumnHeader columnHeader1;
		private System.Windows.Forms.Label lblStartTime;
		private System.Windows.Forms.Label lblEndTime;
		private System.Windows.Forms.Panel pnlDetail;
		private System.Windows.Forms.GroupBox gbxSelectedHours;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel3;
		private CustomControls.CustomButton btnClose;
	}
}

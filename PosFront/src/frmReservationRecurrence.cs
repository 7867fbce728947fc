/*
 * Declares the state of a CustomForm-derived form for setting a recurrence pattern on a
 * reservation. It combines a DateRecurrence control and a ComponentOne C1FlexGrid with OK and
 * cancel buttons. It keeps an ArrayList of times, three int fields and a public availability
 * DataTable.
 */
using System.Collections;
using System.Data;
using CommonLib;
using C1.Win.C1FlexGrid;

namespace PosFront
{
	public class frmReservationRecurrence : CustomControls.CustomForm
	{
		/// <summary>
		/// No initializer, so it is null until assigned.
		/// </summary>
		private ArrayList memTimeList;
		/// <summary>
		/// Public, so a caller can supply or read the availability table directly.
		/// </summary>
		public DataTable dtAvailability;
		/// <summary>
		/// These three int fields start at 0 until assigned.
		/// </summary>
		private int memId;
		private int memDuration;
		private int memAppointmentId;
		private System.ComponentModel.IContainer components = null;
		private CustomControls.CustomButton btnOk;
		private CustomControls.CustomButton btnCancel;
		private C1.Win.C1FlexGrid.C1FlexGrid flexGrid;
		private System.Windows.Forms.Panel pnlSetRecurrencePatternToEvent;
		private System.Windows.Forms.Label lblSetRecurrencePatternToEvent;
		private CustomControls.DateRecurrence ctrDateRecurrence;
	}
}

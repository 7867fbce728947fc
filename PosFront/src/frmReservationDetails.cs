/*
 * Declares the state of a reservation detail form that raises Recalled with a transaction GUID,
 * copy type and extra decimal, and a parameterless close event. It keeps transaction and
 * reservation IDs, screen counters and expiry controls with day, hour and minute spinners. It also
 * holds a deposit box, customer details, status and balance labels, and flags for loading and user
 * edits.
 */
using CommonShare;
using CustomControls;
using System;
using System.Collections;
using System.Windows.Forms;

namespace PosFront {
  public class frmReservationDetails : CustomForm {

    // Create a custom delegate for the Recall event
    public delegate void RecalledEventHandler(string TranscationGUID, int copyType, decimal no_use);
    // Create an event using the delegate
    public event RecalledEventHandler Recalled;
    // Create a custom delegate for the Close event
    public delegate void CloseEventHandler();
    // Create an event using the delegate and empty event argument
    public event CloseEventHandler close;

    /// <summary>
    /// These fields have no access modifier, so they are private, and the ints start at zero.
    /// </summary>
    int screensds;
    int screenwaiting;
    int screenarrived;
    int screenclosed;
    int screenexpired;

    /// <summary>
    /// Private strings that stay null until the form assigns them.
    /// </summary>
    string transactionID;
    string orginalTransactionID;
    string reservationID;

    ArrayList _ICellFormatCollection;
    bool Transactions_AddInv = false;
    /// <summary>
    /// Unassigned, so it holds DateTime.MinValue until set.
    /// </summary>
    DateTime stopTime;

    /// <summary>
    /// Both flags start false and are separate fields, so a load and a user update can be tracked
    /// independently.
    /// </summary>
    bool isUpdateByUser = false;
    bool isLoading = false;
    private System.ComponentModel.IContainer components;
    internal CustomControls.CustomButton btnSave;
    private GroupBox grbExpires;
    private DateTimePicker dateTimePicker2;
    private DateTimePicker dateTimePicker1;
    private Label lblExpires;
    private CustomComboBox cmbStatus;
    private Label label13;
    private Label label12;
    private CustomButton btnExtendUnit;
    private CustomButton btnExtendDays;
    private CustomButton btnMins;
    private CustomButton btnHours;
    private CustomButton btnDays;
    private Panel panelBalance;
    private CustomButton btnCancel;
    private Label lbl1;
    private Label lbl4;
    private Label lbl3;
    private Label lbl2;
    private Label lblStatus;
    private Label label3;
    private Label label4;
    private Label label5;
    private Label label6;
    private CustomButton btnChange;
    private CustomButton btnTransferToInvoice;
    private InputBoxMoney inputBoxReservationDesposit4;
    private Label label17;
    private ctrlCustomerDetails ctrlCustomerDetails4;
    private Panel panel9;
    private Label lblBalanceDue;
    /// <summary>
    /// The day, hour and minute spinners are public, so code outside the form can read or set them.
    /// </summary>
    public NumericUpDown numDays;
    public NumericUpDown numHours;
    public NumericUpDown numMinutes;
    private Label label14;
    private Label label15;
    private Label label1;
    private Label label2;

    private CheckBox chkOnHold;

  }
}

/*
 * A form built on CustomForm that holds a progress bar, option check boxes, a date picker and
 * public state, and publishes a Recalled event carrying one string.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CustomControls;

namespace PosSub;

public class frmDeleteSkus : CustomForm
{
    public DateTime lastRefreshTime;

    private IContainer components;
    internal ProgressBar progressBar;
    private Panel panel1;
    private Panel panel2;
    private BalloonToolTip balloonToolTip;

    private PictureBox pictureBox;
    public bool qtyDirty;
    public bool PartialQty;
    private CheckBox checkBox1;
    private CheckBox checkBox2;
    private DateTimePicker dateTimePicker;
    private CheckBox checkBox3;
    private CheckBox checkBox4;
    private CheckBox checkBox5;
    private CheckBox checkBox6;
    private static bool flag;

    /// <summary>
    /// Stays null until a handler subscribes, so raising it without a null check would throw.
    /// </summary>
    public event RecalledEventHandlerL2D Recalled;

    public delegate void RecalledEventHandlerL2D(string codesAndQty);
}

/*
 * Holds the state of the customer-facing display: labels for the customer name, subtotal, tax,
 * total, change, date and weight, plus the weighing scale and barcode scanner. The scale may be
 * reached through a serial port wrapper, a TCP client with its network stream, or an OPOS scale
 * object, and the scanner through OPOS. All of these device objects are static, so one set of
 * devices is shared by every instance. A text box, a buffer and counters collect scan input.
 */
using System;
using System.Windows.Forms;
using CommonLib;
using CustomControls;

namespace PosFront
{
	public class frmPointOfSaleBuyerInfo: CustomControls.CustomForm
	{

		//------------------------------------------------------
		#region " Windows Form Designer generated code "

		// Weighing Scales
		static private byte ACK = 0x6, ENQ = 0x5, EOT = 0x4, CR = 0xd, ETX = 0x03;  // POSCI software control codes
		
		// weighing scales serial port I/O
		static private CustomSerialPort scalesSerialPort;
		
		// privates
		private static bool scalesIsEnabled;
		static private string g_scalesPort;
		static private string g_scalesConnectionType;
		static private string g_LastTime;
		static private string g_LastWeight;
		/// <summary>
		/// Although named serialPort, this field is a TcpClient, and networkStream is of type
		/// NetworkStream; both are static.
		/// </summary>
		static System.Net.Sockets.TcpClient serialPort;
		static System.Net.Sockets.NetworkStream networkStream;

		static OposScanner_CCO.OPOSScanner barcodeScanner;
		static OposScale_CCO.OPOSScale scales;

		/// <summary>
		/// Public and static, so any form can read the scale state, last weight and tare without an
		/// instance; the weights are kept as strings and are null until set.
		/// </summary>
		public static bool ScaleReading;
		public static string WeightLastRead;
		public static string WeightTare;

		private System.Windows.Forms.TextBox txtScanInput;
		/// <summary>
		/// Per-form scan state: scanStarted starts false, scanCount 0, scanBuffer null and
		/// scanStartTime at DateTime.MinValue.
		/// </summary>
		private bool scanStarted;
		private DateTime scanStartTime;
		private int scanCount;
		private string scanBuffer;

		/// <summary>
		/// Handlers of this delegate receive the scanned code as a single string.
		/// </summary>
		public delegate void BarcodeEventHandler(string sku);

		private System.Windows.Forms.Label label31;
		public System.Windows.Forms.Label lblCustomerName;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label Label85;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox picBalance;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.Panel bodyPanel;
		private System.Windows.Forms.Panel investPanel;
		private System.Windows.Forms.Panel balancePanel;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel6;
		public System.Windows.Forms.Label lblChange;
		private CustomControls.CustomColumnHeader customColumnHeader2;
		private CustomControls.CustomColumnHeader customColumnHeader1;
		private CustomControls.CustomColumnHeader customColumnHeader3;
		private CustomControls.CustomColumnHeader customColumnHeader4;
		private CustomControls.CustomColumnHeader customColumnHeader5;
		private CustomControls.CustomColumnHeader customColumnHeader6;
		private CustomControls.CustomColumnHeader customColumnHeader7;
		private CustomControls.CustomColumnHeader customColumnHeader8;
		private CustomControls.CustomColumnHeader customColumnHeader9;
		private CustomControls.CustomColumnHeader customColumnHeader10;
		public System.Windows.Forms.Label lblTotalAmt;
		public System.Windows.Forms.Label lblTotal;
		private System.Windows.Forms.PictureBox picTax;
		public System.Windows.Forms.Label Tax1Value;
		public System.Windows.Forms.Label Tax1Desc;
		public System.Windows.Forms.Label lblSubTotal;
		private System.Windows.Forms.Label Label115;
		private System.Windows.Forms.PictureBox picSubTotal;
		public System.Windows.Forms.Label lblCurrentDate;
		private CustomControls.CustomTimer timerGetWeight;
		public System.Windows.Forms.Label lblWeight;
		private System.Windows.Forms.Panel panel2;
		private System.ComponentModel.IContainer components;
		#endregion

	}
}

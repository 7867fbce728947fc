/*
 * Offers buttons for bringing stock counts in from a file, a scanner, Excel, submitted counts, a
 * QR scan list or an item list, plus a button to load into inventory. The control reports to its
 * host through three events, and only LoadTxtAction carries data: the name of a text file.
 */
using System.ComponentModel;
using System.Windows.Forms;
using PosFront;

using CustomControls;


namespace PosFront
{
    public class ctrlScanner : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// BatchGUID, CountType and HasCountedList are public fields with no checks, so any caller
        /// can change them at any time.
        /// </summary>
        public string BatchGUID;
        public string CountType;
        public bool HasCountedList;
        private System.Windows.Forms.GroupBox grbOptions;
        public CustomControls.CustomButton btnLoadCountFromFile;
        public CustomControls.CustomButton btnLoadCountFromScanner;
        public CustomControls.CustomButton btnLoadCountFromExcel;
        public CustomControls.CustomButton btnLoadCountFromSubmitted;
        public CustomControls.CustomButton btnQRScanList;
        private System.ComponentModel.Container components; 
        private CustomControls.CustomButton btnHelp;
        private string HotKey;
        private System.Windows.Forms.PictureBox picHelp;
        private System.Windows.Forms.Label lblHelp;
        private System.Windows.Forms.GroupBox grbLoadList;
        private CustomControls.CustomButton btnLoadItemList;
        private System.Windows.Forms.GroupBox grbQRScanner;
        private CustomControls.CustomButton btnLoad2Inventory;
        private System.Windows.Forms.ContextMenu mnuCompare;
        private System.Windows.Forms.Panel cntLeft;
        private string CurrentPrefix;
        private string CurrentSuffix;
        public event LoadTxtStartEventHandler LoadTxtStart;

        public event LoadTxtEventHandler LoadTxtAction;

        public event LoadTxtFinishedEventHandler LoadTxtFinished;

        /// <summary>
        /// Only the file name string is passed, so a handler has to open the file itself to read
        /// its contents.
        /// </summary>
        public delegate void LoadTxtEventHandler(string txtFileName);

        public delegate void LoadTxtFinishedEventHandler();

        public delegate void LoadTxtStartEventHandler();
    }
}

/*
 * Holds the state of the main Windows Forms window. It keeps references to child screens, the
 * designer's controls (panels, image buttons, two custom timers, two context menus, a tray icon,
 * and a tile control with templates, groups and tiles) and flags and timestamps for login, idle
 * and lock tracking. Every field starts at its language default (null, false, zero or
 * DateTime.MinValue), so each must be assigned before it is read.
 */
using CommonShare;
using CustomControls;
using System;
using System.Windows.Forms;

namespace POSMain
{
    /// <summary>
    /// Derives from Form. All fields belong to each instance except idleTime and isClock, which are
    /// static.
    /// </summary>
    public partial class frmMain : Form
    {
        #region Variable Declaration

        /// <summary>
        /// Starts false until some code sets it.
        /// </summary>
        bool islogin;
        /// <summary>
        /// Each child-screen reference starts null. Only frmvendors is public, so other code can
        /// reach the vendors screen through a frmMain instance.
        /// </summary>
        PosSub.frmConfiguration cfg;
        public PosSub.frmVendors frmvendors;
        PosFront.frmReports rpt;
        QuariRel.frmCustomerDashboard dash;
        PosSub.frmTimeCardManagement tcm;
        PosSub.frmDayEnd frmday;
        PosFront.frmSplashScreen fss;

        /// <summary>
        /// Set to null explicitly, which is also the default for a reference field.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// A CustomTimer from the CustomControls namespace. It is separate from cxmrsend.
        /// </summary>
        private CustomControls.CustomTimer ctmrsend;
        private CustomImage custombtncancel;
        private CustomImage custombtnrefund;
        private CustomImage custombtntakeout;
        private CustomImage custombtnsplit;
        private CustomImage custombtntable;
        private CustomImage custombtntransfer;
        private CustomImage btnmaint;
        private CustomImage btnlogout;
        private CustomImage btnexit;
        private System.Windows.Forms.Panel panel2;
        private CustomImage custombtnclosein;
        private CustomImage custombtnclose;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// The context menu for the table list. The menu items declared after it are not tied to it
        /// by their declaration order.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsgrdtablelist;
        private System.Windows.Forms.ToolStripMenuItem checkInToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkOutToolStripMenuItem;
        /// <summary>
        /// A second CustomTimer whose name differs from ctmrsend by one letter. Check which of the
        /// two is meant before you change either.
        /// </summary>
        private CustomTimer cxmrsend;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem voidToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dayEndToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reprintToolStripMenuItem;
        /// <summary>
        /// The second context menu, for the send list. Which items it holds is decided where the
        /// menus are built, not here.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsgrdsendlist;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearControlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ToolStripMenuItem sourceCodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem previewDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createExpenseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        /// <summary>
        /// Seven ComponentOne tile templates, tg through tg6, which tiles can use for their layout.
        /// </summary>
        private C1.Win.C1Tile.Template tg;
        private C1.Win.C1Tile.Template tg1;
        private C1.Win.C1Tile.Template tg2;
        private C1.Win.C1Tile.Template tg3;
        private C1.Win.C1Tile.Template tg4;
        private C1.Win.C1Tile.Template tg5;
        private C1.Win.C1Tile.Template tg6;
        /// <summary>
        /// Groups group1 to group6 are each followed by tiles. Declaration order alone does not
        /// decide which group holds a tile.
        /// </summary>
        private C1.Win.C1Tile.Group group1;
        private C1.Win.C1Tile.Tile tcmaster;
        private C1.Win.C1Tile.Tile cardvouchers;
        private C1.Win.C1Tile.Tile movesalesmenus;
        private C1.Win.C1Tile.Group group2;
        private C1.Win.C1Tile.Tile tctransactions;
        private C1.Win.C1Tile.Tile pettycash;
        private C1.Win.C1Tile.Tile purchaseorder;
        private C1.Win.C1Tile.Tile giftcard;
        private C1.Win.C1Tile.Group group3;
        private C1.Win.C1Tile.Tile tcreports;
        private C1.Win.C1Tile.Tile vendors;
        private C1.Win.C1Tile.Tile changeitemprice;
        private C1.Win.C1Tile.Tile tcadmin;
        private C1.Win.C1Tile.Tile customers;
        private C1.Win.C1Tile.Group group4;
        private C1.Win.C1Tile.Tile promo;
        private C1.Win.C1Tile.Tile members;
        private C1.Win.C1Tile.Tile dayend;
        private C1.Win.C1Tile.Group group5;
        private C1.Win.C1Tile.Tile exit;
        private C1.Win.C1Tile.Tile inventory;
        private C1.Win.C1Tile.Tile stockadjust;
        private C1.Win.C1Tile.Tile employees;
        private C1.Win.C1Tile.Group group6;
        private C1.Win.C1Tile.Tile settings;
        private C1.Win.C1Tile.Tile backup;
        /// <summary>
        /// The ComponentOne C1TileControl that displays the groups and tiles declared above.
        /// </summary>
        private C1.Win.C1Tile.C1TileControl c1TileControl1;
        private System.Windows.Forms.ToolStripMenuItem syncDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadAllProductImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emailProductImagesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backupDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restoreDatabaseToolStripMenuItem;

        /// <summary>
        /// Static, so one counter is shared by every frmMain instance and lasts as long as the
        /// process. It starts at 0.
        /// </summary>
        static int idleTime = 0;
        /// <summary>
        /// Stays DateTime.MinValue until assigned, so comparing times before it is set gives a very
        /// large interval.
        /// </summary>
        DateTime lockTime;

        bool isOnline;
        /// <summary>
        /// Static like idleTime, so every instance shares it. It starts false.
        /// </summary>
        static bool isClock = false;
        bool isOk = false;
        bool isLocked;
        /// <summary>
        /// Like lockTime, it reads as DateTime.MinValue until it is assigned.
        /// </summary>
        DateTime timein;
        #endregion
    }
}

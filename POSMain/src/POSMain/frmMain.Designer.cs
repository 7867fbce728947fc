/*
 * The main window's designer piece: creates the panels, the image buttons, the two timers, the
 * table-list menu, the send-list menu (which also serves the tray icon and the maintenance
 * button), the tray icon and the tile control with its templates, groups and tiles, and disposes
 * of them.
 */
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Tile;
using CustomControls;

namespace POSMain
{
    public partial class frmMain
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ctmrsend = new CustomControls.CustomTimer();
            this.cxmrsend = new CustomControls.CustomTimer();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cmsgrdtablelist = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsgrdsendlist = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.c1TileControl1 = new C1.Win.C1Tile.C1TileControl();
            this.components.Add(this.ctmrsend);
            this.components.Add(this.cxmrsend);
            this.ctmrsend.Enabled = true;
            this.ctmrsend.Interval = 1000;
            this.ctmrsend.Tick += this.ctmrsend_Tick;
            this.SuspendLayout();
            //
            // panel1: the restaurant and window buttons along the top
            //
            this.custombtncancel = newImage("custombtncancel", "Cancel", DockStyle.Left, this.voidToolStripMenuItem_Click);
            this.custombtnrefund = newImage("custombtnrefund", "Refund", DockStyle.Left, this.custombtnrefund_Click);
            this.custombtntakeout = newImage("custombtntakeout", "Take Out", DockStyle.Left, this.tctransactions_Click);
            this.custombtnsplit = newImage("custombtnsplit", "Split", DockStyle.Left, null);
            this.custombtntable = newImage("custombtntable", "Table", DockStyle.Left, this.custombtntable_Click);
            this.custombtntransfer = newImage("custombtntransfer", "Transfer", DockStyle.Left, null);
            this.btnmaint = newImage("btnmaint", "Maintenance", DockStyle.Right, this.btnmaint_Click);
            this.btnlogout = newImage("btnlogout", "Logout", DockStyle.Right, null);
            this.btnexit = newImage("btnexit", "Exit", DockStyle.Right, this.btnexit_Click);
            this.panel1.Controls.AddRange(new Control[] { this.custombtntransfer, this.custombtntable, this.custombtnsplit, this.custombtntakeout, this.custombtnrefund, this.custombtncancel, this.btnmaint, this.btnlogout, this.btnexit });
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Height = 80;
            //
            // panel2: the close buttons along the bottom
            //
            this.custombtnclosein = newImage("custombtnclosein", "Close In", DockStyle.Left, null);
            this.custombtnclose = newImage("custombtnclose", "Close", DockStyle.Left, null);
            this.panel2.Controls.AddRange(new Control[] { this.custombtnclose, this.custombtnclosein });
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Name = "panel2";
            this.panel2.Height = 80;
            //
            // cmsgrdtablelist
            //
            this.checkInToolStripMenuItem = newItem("checkInToolStripMenuItem", "Check In", null);
            this.checkOutToolStripMenuItem = newItem("checkOutToolStripMenuItem", "Check Out", null);
            this.openToolStripMenuItem = newItem("openToolStripMenuItem", "Open", this.openToolStripMenuItem_Click);
            this.voidToolStripMenuItem = newItem("voidToolStripMenuItem", "Void", this.voidToolStripMenuItem_Click);
            this.testToolStripMenuItem = newItem("testToolStripMenuItem", "Test", null);
            this.clearToolStripMenuItem = newItem("clearToolStripMenuItem", "Clear", null);
            this.dayEndToolStripMenuItem = newItem("dayEndToolStripMenuItem", "Day End", this.dayend_Click);
            this.reprintToolStripMenuItem = newItem("reprintToolStripMenuItem", "Reprint", this.reprintToolStripMenuItem_Click);
            this.cmsgrdtablelist.Items.AddRange(new ToolStripItem[] { this.checkInToolStripMenuItem, this.checkOutToolStripMenuItem, this.openToolStripMenuItem, this.voidToolStripMenuItem, this.testToolStripMenuItem, this.clearToolStripMenuItem, this.dayEndToolStripMenuItem, this.reprintToolStripMenuItem });
            this.cmsgrdtablelist.Name = "cmsgrdtablelist";
            //
            // cmsgrdsendlist
            //
            this.printToolStripMenuItem = newItem("printToolStripMenuItem", "Print", null);
            this.clearControlToolStripMenuItem = newItem("clearControlToolStripMenuItem", "Clear Control", null);
            this.deleteToolStripMenuItem = newItem("deleteToolStripMenuItem", "Delete", null);
            this.sourceCodeToolStripMenuItem = newItem("sourceCodeToolStripMenuItem", "Source Code", null);
            this.previewDataToolStripMenuItem = newItem("previewDataToolStripMenuItem", "Preview Data", null);
            this.createExpenseToolStripMenuItem = newItem("createExpenseToolStripMenuItem", "Create Expense", this.pettycash_Click);
            this.viewLogToolStripMenuItem = newItem("viewLogToolStripMenuItem", "View Log", this.viewLogToolStripMenuItem_Click);
            this.settingsToolStripMenuItem = newItem("settingsToolStripMenuItem", "Settings", this.settings_Click);
            this.aboutToolStripMenuItem = newItem("aboutToolStripMenuItem", "About", this.aboutToolStripMenuItem_Click);
            this.syncDatabaseToolStripMenuItem = newItem("syncDatabaseToolStripMenuItem", "Sync Database", QuariRel.PCMethods.mnuCheckForGCIDData_Click);
            this.loadAllProductImageToolStripMenuItem = newItem("loadAllProductImageToolStripMenuItem", "Load All Product Image", null);
            this.emailProductImagesToolStripMenuItem = newItem("emailProductImagesToolStripMenuItem", "Email Product Images", null);
            this.exportDataToolStripMenuItem = newItem("exportDataToolStripMenuItem", "Export Data", null);
            this.importDataToolStripMenuItem = newItem("importDataToolStripMenuItem", "Import Data", QuariRel.PCMethods.mnuCreateOrderForWeb_Click);
            this.backupDatabaseToolStripMenuItem = newItem("backupDatabaseToolStripMenuItem", "Backup Database", this.backup_Click);
            this.restoreDatabaseToolStripMenuItem = newItem("restoreDatabaseToolStripMenuItem", "Restore Database", null);
            this.cmsgrdsendlist.Items.AddRange(new ToolStripItem[] { this.printToolStripMenuItem, this.clearControlToolStripMenuItem, this.deleteToolStripMenuItem, this.sourceCodeToolStripMenuItem, this.previewDataToolStripMenuItem, this.createExpenseToolStripMenuItem, this.viewLogToolStripMenuItem, this.settingsToolStripMenuItem, this.aboutToolStripMenuItem, this.syncDatabaseToolStripMenuItem, this.loadAllProductImageToolStripMenuItem, this.emailProductImagesToolStripMenuItem, this.exportDataToolStripMenuItem, this.importDataToolStripMenuItem, this.backupDatabaseToolStripMenuItem, this.restoreDatabaseToolStripMenuItem });
            this.cmsgrdsendlist.Name = "cmsgrdsendlist";
            //
            // notifyIcon1
            //
            this.notifyIcon1.ContextMenuStrip = this.cmsgrdsendlist;
            this.notifyIcon1.Icon = this.Icon;
            this.notifyIcon1.Text = Defaults.ProductShortName;
            this.notifyIcon1.Visible = true;
            //
            // c1TileControl1: templates, then the groups with their tiles
            //
            this.tg = new Template { Name = "tg" };
            this.tg1 = new Template { Name = "tg1" };
            this.tg2 = new Template { Name = "tg2" };
            this.tg3 = new Template { Name = "tg3" };
            this.tg4 = new Template { Name = "tg4" };
            this.tg5 = new Template { Name = "tg5" };
            this.tg6 = new Template { Name = "tg6" };
            this.c1TileControl1.Templates.AddRange(new[] { this.tg, this.tg1, this.tg2, this.tg3, this.tg4, this.tg5, this.tg6 });
            this.tcmaster = newTile("tcmaster", "Master", this.tg1);
            this.cardvouchers = newTile("cardvouchers", "Card Vouchers", this.tg1);
            this.movesalesmenus = newTile("movesalesmenus", "Move Sales Menus", this.tg1);
            this.tctransactions = newTile("tctransactions", "Transactions", this.tg2);
            this.pettycash = newTile("pettycash", "Petty Cash", this.tg2);
            this.purchaseorder = newTile("purchaseorder", "Purchase Order", this.tg2);
            this.giftcard = newTile("giftcard", "Gift Card", this.tg2);
            this.tcreports = newTile("tcreports", "Reports", this.tg3);
            this.vendors = newTile("vendors", "Vendors", this.tg3);
            this.changeitemprice = newTile("changeitemprice", "Change Item Price", this.tg3);
            this.tcadmin = newTile("tcadmin", "Admin", this.tg3);
            this.customers = newTile("customers", "Customers", this.tg3);
            this.promo = newTile("promo", "Promo", this.tg4);
            this.members = newTile("members", "Members", this.tg4);
            this.dayend = newTile("dayend", "Day End", this.tg4);
            this.exit = newTile("exit", "Exit", this.tg5);
            this.inventory = newTile("inventory", "Inventory", this.tg5);
            this.stockadjust = newTile("stockadjust", "Stock Adjust", this.tg5);
            this.employees = newTile("employees", "Employees", this.tg5);
            this.settings = newTile("settings", "Settings", this.tg6);
            this.backup = newTile("backup", "Backup", this.tg6);
            this.group1 = newGroup("group1", this.tcmaster, this.cardvouchers, this.movesalesmenus);
            this.group2 = newGroup("group2", this.tctransactions, this.pettycash, this.purchaseorder, this.giftcard);
            this.group3 = newGroup("group3", this.tcreports, this.vendors, this.changeitemprice, this.tcadmin, this.customers);
            this.group4 = newGroup("group4", this.promo, this.members, this.dayend);
            this.group5 = newGroup("group5", this.exit, this.inventory, this.stockadjust, this.employees);
            this.group6 = newGroup("group6", this.settings, this.backup);
            this.c1TileControl1.Groups.AddRange(new[] { this.group1, this.group2, this.group3, this.group4, this.group5, this.group6 });
            this.c1TileControl1.Dock = DockStyle.Fill;
            this.c1TileControl1.Name = "c1TileControl1";
            this.c1TileControl1.TileClicked += this.c1TileControl1_TileClicked;
            //
            // panel3: the tiles
            //
            this.panel3.Controls.Add(this.c1TileControl1);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Name = "panel3";
            //
            // frmMain
            //
            this.ClientSize = new Size(1024, 700);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "frmMain";
            this.Text = Defaults.ProductShortName;
            this.WindowState = FormWindowState.Maximized;
            this.Load += this.frmMain_Load;
            this.ResumeLayout(false);
        }

        private CustomImage newImage(string name, string text, DockStyle dock, System.EventHandler click)
        {
            CustomImage image = new CustomImage { Name = name, Text = text, Dock = dock, Width = 90, Cursor = Cursors.Hand };
            if (click != null)
                image.Click += click;
            this.toolTip1.SetToolTip(image, text);
            return image;
        }

        private static ToolStripMenuItem newItem(string name, string text, System.EventHandler click)
        {
            ToolStripMenuItem item = new ToolStripMenuItem { Name = name, Text = text };
            if (click != null)
                item.Click += click;
            return item;
        }

        private static Tile newTile(string name, string text, Template template)
        {
            return new Tile { Name = name, Text = text, Template = template };
        }

        private static Group newGroup(string name, params Tile[] tiles)
        {
            Group group = new Group { Name = name };
            group.Tiles.AddRange(tiles);
            return group;
        }
    }
}

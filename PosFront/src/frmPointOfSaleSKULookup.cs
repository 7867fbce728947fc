/*
 * Declares the state of an item lookup form that reports choices back through three events:
 * Recalled with one codes-and-quantities string, SKULookupSelected with one code, and QuickAddItem
 * with a SKU and a decimal quantity. It holds the inventory grid column headers, tabs for
 * inventory levels and for who bought an item, dimension search filters and a refresh timer. Flags
 * and timestamps track refreshes and quantity edits. A synchronized queue and a prefetch flag hold
 * the work state for inventory pulls.
 */
using CommonShare;
using CustomControls;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PosFront {
  public class frmPointOfSaleSKULookup : CustomForm {

    // Create a custom delegate for the Recall event
    public delegate void RecalledEventHandlerL2D(string codesAndQty);
    // Create an event using the delegate
    public event RecalledEventHandlerL2D Recalled;

    /// <summary>
    /// Every event here is null until a handler subscribes, so raising one without a null check
    /// throws NullReferenceException.
    /// </summary>
    public delegate void SKULookupSelectedEventHandlerL2D(string code);
    public event SKULookupSelectedEventHandlerL2D SKULookupSelected;
    /// <summary>
    /// The quantity is a decimal, so a fractional amount such as 0.5 reaches the handler unrounded.
    /// </summary>
    public delegate void QuickAddItemEventHandler(string sku, decimal qty);
    public event QuickAddItemEventHandler QuickAddItem;

    /// <summary>
    /// Public and set to a fixed far-past moment, so until a refresh stores a real time,
    /// DateTime.Now minus this value spans more than a century.
    /// </summary>
    public DateTime lastRefreshTime = new DateTime(1900, 1, 1, 0, 0, 0);
    private System.ComponentModel.IContainer components = null;
    private CustomControls.CustomButton btnClose;
    private CustomControls.CustomButton btnRecall;
    private CustomControls.CustomColumnHeader code;
    private CustomControls.CustomColumnHeader description;
    private CustomControls.CustomColumnHeader price;
    private CustomControls.CustomColumnHeader barcode;
    private CustomControls.CustomColumnHeader V;
    private CustomControls.CustomColumnHeader Q;
    private CustomControls.CustomColumnHeader customColumnHeader1;
    private CustomControls.CustomColumnHeader customColumnHeader3;
    private CustomControls.CustomColumnHeader customColumnHeader4;
    private CustomControls.CustomButton customButton1;
    internal ProgressBar progressBar;
    private Panel panel1;
    private Splitter splitter1;
    private Panel pnlWhoBoughtIt;
    public Panel pnlBottom;
    private ctrlInventoryItems ctrlInventoryItem;
    private CustomControls.CustomColumnHeader customerName;
    private TabPage tabInventoryLevels;
    private TabPage tabWhoBoughtIt;
    private CustomTabControl tabInfoTabs;
    private ctrlWhoBoughtThisItem ctrlWhoBoughtThisItem1;
    #region L2 modification 

    private CustomButton btnNotFound;
    private CustomControls.BalloonToolTip balloonNotFoundTip;

    /// <summary>
    /// Has no access modifier, so C# makes this field private like its neighbours that say so.
    /// </summary>
    System.Windows.Forms.PictureBox picAppLogo;

    #endregion

    private CustomControls.CustomColumnHeader PriceForQ;
    private CustomControls.CustomColumnHeader ColorCode;
    private CustomControls.CustomColumnHeader Color;
    private CustomControls.CustomColumnHeader DimCode1;
    private CustomControls.CustomColumnHeader Dim1;
    private CustomControls.CustomColumnHeader DimCode2;
    private CustomControls.CustomColumnHeader Dim2;
    private TabPage tabPage4;
    private CustomControls.CustomColumnHeader DimCode3;
    private CustomControls.CustomColumnHeader Dim3;
    private CustomControls.CustomColumnHeader CareTagCode;
    private CustomControls.CustomColumnHeader CareTag;
    private CustomControls.CustomColumnHeader DeptCode;
    private CustomControls.CustomColumnHeader Dept;
    private CustomControls.CustomColumnHeader ClassCode;
    private CustomControls.CustomColumnHeader Class;
    private CustomControls.CustomColumnHeader SubclassCode;
    private CustomControls.CustomColumnHeader customColumnHeader2;
    private CustomControls.CustomColumnHeader STORE_DESC;
    private CustomControls.CustomColumnHeader STORE_CODE;
    /// <summary>
    /// Zone headers come in matching families: SOLD_ZONE_ and SOLD_OFF_ZONE_ each have suffixes 0
    /// through 5 plus NA, followed by the overall TOTAL_SOLD_QTY header.
    /// </summary>
    private CustomControls.CustomColumnHeader SOLD_ZONE_0;
    private CustomControls.CustomColumnHeader SOLD_ZONE_1;
    private CustomControls.CustomColumnHeader SOLD_ZONE_2;
    private CustomControls.CustomColumnHeader SOLD_ZONE_3;
    private CustomControls.CustomColumnHeader SOLD_ZONE_4;
    private CustomControls.CustomColumnHeader SOLD_ZONE_5;
    private CustomControls.CustomColumnHeader SOLD_ZONE_NA;
    private CustomControls.CustomColumnHeader SOLD_OFF;
    private CustomControls.CustomColumnHeader SOLD_OFF_ZONE_0;
    private CustomControls.CustomColumnHeader SOLD_OFF_ZONE_1;
    private CustomControls.CustomColumnHeader SOLD_OFF_ZONE_2;
    private CustomControls.CustomColumnHeader SOLD_OFF_ZONE_3;
    private CustomControls.CustomColumnHeader SOLD_OFF_ZONE_4;
    private CustomControls.CustomColumnHeader SOLD_OFF_ZONE_5;
    private CustomControls.CustomColumnHeader SOLD_OFF_ZONE_NA;
    private CustomControls.CustomColumnHeader TOTAL_SOLD_QTY;
    private CustomControls.CustomColumnHeader customColumnHeader6;
    private CustomControls.CustomColumnHeader customColumnHeader7;
    private CustomControls.CustomColumnHeader customColumnHeader8;
    private CustomControls.CustomColumnHeader customColumnHeader9;
    private CustomControls.CustomColumnHeader customColumnHeader10;
    private CustomControls.CustomColumnHeader customColumnHeader11;
    private CustomControls.CustomColumnHeader customColumnHeader12;
    private CustomControls.CustomColumnHeader customColumnHeader13;
    private CustomControls.CustomColumnHeader customColumnHeader14;
    private CustomControls.CustomColumnHeader customColumnHeader15;
    private CustomControls.CustomColumnHeader customColumnHeader16;
    private CustomControls.CustomColumnHeader customColumnHeader17;
    private Panel panelDimensions;
    private CustomControls.CustomButton btnClearDimSearch;
    public CheckBox cbxAllDims;
    private Label label13;
    private CheckBox cbxExcludes0StockItems;
    private CustomControls.CustomButton btnDimSearch;
    /// <summary>
    /// Public flags that start false; code that owns the form can read or reset qtyDirty and
    /// PartialQty, as well as the form itself.
    /// </summary>
    public bool qtyDirty = false;
    public bool PartialQty = false;
    private CustomControls.CustomColumnHeader STORE_CODE210;
    private CustomColumnHeader customColumnHeader5;
    private CustomControls.CustomColumnHeader cUSTSizeCode;
    private CustomColumnHeader cUSTSize;
    private System.Windows.Forms.CheckBox cbxHideThings;
    private System.Windows.Forms.ToolTip toolTip1;
    private CustomControls.CustomColumnHeader customColumnHeader18;
    public CheckBox chkQuery;
    private CheckBox chkRefresh;
    private CustomControls.CustomColumnHeader cUSTColorCode;
    private CustomControls.CustomColumnHeader cUSTColor;
    private CustomControls.CustomColumnHeader cUSTpartnername;
    private CustomControls.CustomColumnHeader cUSTpname;
    private CheckBox cxbExcludesNegativeBin;
    /// <summary>
    /// Public, so code outside the form can reach the refresh timer as well as the form itself.
    /// </summary>
    public CustomTimer refreshTimer;
    private CustomButton btnNewInventoryItem;
    private System.Windows.Forms.CheckBox chkRepeatItem;
    /// <summary>
    /// Queue.Synchronized locks each single Enqueue, Dequeue or Count call on the wrapper, and the
    /// inner queue is created inline and never stored, so nothing can bypass that lock. A Count
    /// check followed by Dequeue is still two calls, so another thread can empty the queue between
    /// them and Dequeue then throws InvalidOperationException; enumerating the wrapper is not
    /// synchronized either.
    /// </summary>
    private System.Collections.Queue inventoryPullQueue = System.Collections.Queue.Synchronized(new System.Collections.Queue());
    private bool IsRunningPrefetch = false;
    /// <summary>
    /// Uses the same far-past start as lastRefreshTime, so the first comparison against it sees a
    /// gap of over a century.
    /// </summary>
    private DateTime lastSwitch = new DateTime(1900, 1, 1, 0, 0, 0);
    private decimal storeColumnWidth = 0;

  }
}

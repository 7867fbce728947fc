/*
 * Holds the full inventory item browser: a query builder with SKU and name defaults, a date range
 * with an activity type, and columns for item flags and for quantities on hand, transferred,
 * expected, sold, adjusted, allocated, on order and ending. Further columns show purchase-order
 * dates, costs, case pack, supplier and account, and price points. Buttons lead to monthly sold
 * figures, an order report and PO building. Recalled sends one codesAndQty string, and
 * RefreshParent sends a single SKU.
 */
namespace PosFront
{
    using CommonShare;
    using CustomControls;
    using System.Collections;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows.Forms;

    public class ctrlInventoryItems : UserControl
    {
        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public event RecalledEventHandler2D Recalled;

        /// <summary>
        /// RefreshParent passes only a SKU string, so a handler has to look up any other item data
        /// itself.
        /// </summary>
        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public event RefreshParentEventHandler RefreshParent;

        /// <summary>
        /// frminventorymonthlysold is public and null until assigned, so the owner can read or
        /// replace the form reference directly.
        /// </summary>
        public frmInventoryMonthlySold frminventorymonthlysold;
        private string _querySKU;
        /// <summary>
        /// _queryArray holds a single string, while _queryStatementArray is the non-generic
        /// ArrayList whose elements come back as object and need a cast.
        /// </summary>
        private ArrayList _queryStatementArray;
        private string _queryArray;
        private string _dynamicQuerySKUDefault;
        private frmQueryBuilder _queryCondition;
        public CustomButton btnSkus_View_Reset;
        private string _dynamicQueryNameDefault;
        private int _skusWithPriceCount;
        private CustomColumnHeader colID;
        private CustomColumnHeader colSKU;
        private CustomColumnHeader colIsRoot;
        private CustomColumnHeader colDescription;
        private CustomColumnHeader colBillDescription;
        private CustomColumnHeader colObsolete;
        private CustomColumnHeader colImgPath;
        private ProgressBar pbSync;
        private CustomColumnHeader colPsName;
        private CustomColumnHeader colAcctNo;
        private CustomColumnHeader colPrice;
        private CustomColumnHeader colType;
        private CustomColumnHeader colNotSale;
        private CustomColumnHeader colNoDisc;
        private CustomColumnHeader colNoInvt;
        private CustomColumnHeader colNotAdj;
        private CustomColumnHeader colTaxable;
        private CustomColumnHeader colSerialized;
        public CustomButton btnRemove;
        public CustomButton btnBuildQuery;
        private ToolTip toolTip;
        private GroupBox grbDateRange;
        private CustomButton btnDateQuery;
        private DateTimePicker dtpTo;
        private Label lblDateRangeTo;
        private DateTimePicker dtpFrom;
        private Label lblDateRangeFrom;
        public CheckBox cbxAllStores;
        public Panel pnlButtons;
        private Panel panel3;
        private CustomColumnHeader colActivityDate;
        public CustomComboBox cbxActivityType;
        private CustomColumnHeader colOnHandQty;
        private CustomColumnHeader colTransferredQty;
        private CustomColumnHeader colExpectedQty;
        private CustomColumnHeader colSoldQty;
        private CustomColumnHeader colAdjustQty;
        private CustomColumnHeader colAllocatedQty;
        private CustomColumnHeader colPOQty;
        private CustomColumnHeader colEndingQty;
        public CustomButton btnMonthlySold;
        private CustomButton btnOrderReport;
        private CustomButton btnBuildPO;
        public CustomButton btnEditLookups;
        private CustomColumnHeader colPOStartDate;
        private CustomColumnHeader colPOEndDate;
        private CustomColumnHeader colPOUnitCost;
        private CustomColumnHeader colPOTotalCost;
        private CustomColumnHeader colPOCasePack;
        private CustomColumnHeader colPOSupplier;
        private CustomColumnHeader colPOAccount;
        public CheckBox cbxShowInStoreLocation;
        public CheckBox cbxAllDims;
        private CustomColumnHeader colLastCost;
        private CustomColumnHeader colMSRP;
        private CustomColumnHeader colSrpValue;
        private CustomColumnHeader colCsrpValue;
        private CustomColumnHeader colDept;
        private CustomColumnHeader colFolder;

        private IContainer components;

        /// <summary>
        /// Both delegates are nested in ctrlInventoryItems; RecalledEventHandler2D has the same
        /// signature as the one in ctrlInventoryItemsSimple but is a separate type.
        /// </summary>
        public delegate void RecalledEventHandler2D(string codesAndQty);

        public delegate void RefreshParentEventHandler(string Sku);
    }
}

/*
 * Holds a reduced inventory item browser with ID, SKU, description, obsolete, price, type and
 * not-for-sale columns, all-stores and all-dimensions check boxes, a reset button and a sync
 * progress bar. Recalled items go out through Recalled as one codesAndQty string.
 */
namespace PosFront
{
    using CommonShare;
    using CustomControls;
    using System.Collections;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows.Forms;

    public class ctrlInventoryItemsSimple : UserControl
    {
        /// <summary>
        /// RecalledEventHandler2D here is nested in ctrlInventoryItemsSimple and is a different
        /// type from the same-named delegate in ctrlInventoryItems; a method group can subscribe to
        /// both events, but a delegate instance of one type cannot be added to the other.
        /// </summary>
        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public event RecalledEventHandler2D Recalled;

        private string _querySKU;
        private ArrayList _queryStatementArray;
        private string _queryArray;
        private string _dynamicQuerySKUDefault;
        private frmQueryBuilder _queryCondition;
        private string _dynamicQueryPriceDefault;
        private ToolTip toolTip;
        private Panel panel1;
        public CheckBox cbxAllStores;
        public CheckBox cbxAllDims;
        public CustomButton btnSkus_View_Reset;
        private CustomColumnHeader colID;
        private CustomColumnHeader colSKU;
        private CustomColumnHeader colDescription;
        private CustomColumnHeader colObsolete;
        private CustomColumnHeader colPrice;
        private CustomColumnHeader colType;
        private CustomColumnHeader colNotSale;
        private ProgressBar pbSync;
        public Panel pnlButtons;

        private IContainer components;

        public delegate void RecalledEventHandler2D(string codesAndQty);
    }
}

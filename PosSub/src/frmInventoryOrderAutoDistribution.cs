/*
 * Declares the state of a form derived from CustomControls.CustomForm: a lookup table, a store
 * dictionary shared across instances, two status strings, two panels and a colour dialog.
 */
using System.Data.Common;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Specialized;
using CustomControls;
using PosFront;
using C1.Win.C1FlexGrid;
using CommonShare;


namespace PosSub
{
    public class frmInventoryOrderAutoDistribution : CustomControls.CustomForm
    {
        private Hashtable ht;

        /// <summary>
        /// Static, so every instance of the form shares one dictionary that outlives any single
        /// form; StringDictionary also treats its keys case-insensitively.
        /// </summary>
        public static StringDictionary shipToStores;
        private string _WebLookupStatus;
        private string _DefaultOptionStatus;
        #region Screen Layout

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;

        private System.Windows.Forms.ColorDialog colorDialog1;
        #endregion
    }
}

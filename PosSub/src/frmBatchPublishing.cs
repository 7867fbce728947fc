/*
 * Holds the state of a batch publishing form derived from CustomForm: an item list, query text and
 * builder, progress counters, two option checkboxes and a status label.
 */
using System.Collections;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using CustomControls;
using C1.Win.C1Sizer;
using PosFront;

namespace PosSub
{
    public class frmBatchPublishing : CustomForm
    {
        /// <summary>
        /// This is an untyped ArrayList, so items come back as object and must be cast.
        /// </summary>
        private System.Collections.ArrayList itemList;
        private string queryText;
        private PosFront.frmQueryBuilder queryBuilder;
        private int totalCount;
        private int processedCount;
        private int failedCount;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox chkFirstOption;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.CheckBox chkSecondOption;
    }
}

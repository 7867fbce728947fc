/*
 * Holds the printing state that PrintCustomInvoice keeps for each instance. It has untyped lists,
 * data tables, a PrintDocument with a Graphics object, integer offsets and counters, and one flag.
 * Every field is private and starts at its default value (null, 0 or false), so the class's own
 * members must fill each one before it is read.
 */
using System; 
using System.Collections; 
using System.Data; 
using System.Drawing; 
using System.Drawing.Drawing2D; 
using System.Drawing.Printing; 
using System.Windows.Forms;
using CommonShare;
using CustomControls;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using static PosFront.SharedMethods;

namespace PosFront
{
    public partial class PrintCustomInvoice : IDisposable
    {
        /// <summary>
        /// ArrayList is untyped, so every item read from these lists comes back as object and must
        /// be cast to its stored type before use. Value types are boxed when added.
        /// </summary>
        private  ArrayList alImageFileName;

        private  ArrayList alOrderItems;

        private  ArrayList alRecallOrderLines;

        private  ArrayList alRecallOrderLinesItem;

        private  ArrayList alRecallOrders;

        /// <summary>
        /// These CART_ integers are neither const nor readonly. Each starts at 0 and can be
        /// reassigned by any member of the class.
        /// </summary>
        private  int CART_address1;

        private  int CART_code;

        private  int CART_dscount;

        private  int CART_grpdsplitbal;

        private  int CART_qty;

        private  int CART_savings;

        private  int CART_sku;

        private  int CART_tax;

        private  int CART_overriddentax;

        private  int CART_total;

        /// <summary>
        /// Null until assigned. A DataTable does not synchronise concurrent writes itself.
        /// </summary>
        private  DataTable dt;

        private  DataTable dtAllPaymentLines;

        /// <summary>
        /// Null until an array is allocated. Once allocated, the array keeps its length.
        /// </summary>
        private  string[] intervals;

        /// <summary>
        /// Starts at 0 for each new instance, and so does the nPos counter below.
        /// </summary>
        private  int intPageIndex;

        private  PrintDocument myPrintDocument;

        private  Graphics myPrintGraphics;

        private  int nPos;

        /// <summary>
        /// False until set.
        /// </summary>
        private  bool bPrintingPDFData;

        public void Dispose()
        {
            if (myPrintDocument != null) myPrintDocument.Dispose();
            if (dt != null) dt.Dispose();
            if (dtAllPaymentLines != null) dtAllPaymentLines.Dispose();
        }
    }
}

/*
 * Windows Forms picker for WooCommerce media-library images, shown in a multi-select list view
 * with selected and next previews, a loading progress bar and a clock timer. The image map, the
 * thumbnail and full-size caches, and the loading flags and count are static. They are therefore
 * shared by every instance and outlive a closed form, while the connector in webMethods belongs to
 * each form.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using CommonShare;
using CustomControls;
using WooCommerceAPI;
using WooCommerceAPI.Data;
using WooCommerceAPI.Data.Products;

namespace ShoppingCarts
{
    public class frmMediaLibrary : CustomForm
    {
        /// <summary>
        /// Public and static, so any class can read or change the image map even while no form is
        /// open.
        /// </summary>
        public static Hashtable ht_images = new Hashtable();
        private static bool isLoading;
        private static Hashtable htThumbnails = new Hashtable();
        private static Hashtable htFullSize = new Hashtable();
        private static bool isInitialized;

        // cache timestamps information
        private static int last_ref_timestamp; // cached timestamp in seconds
        /// <summary>
        /// Set when the type is first initialized, not each time a form opens.
        /// </summary>
        private static DateTime last_ref_time = DateTime.Now; // variable to be able to calculation the elapsed time
        private classWCMethods webMethods;
        private static int loadingCount;
        private IContainer components;
        private Panel pnlButtons;
        private Panel pnlLibrary;
        private Panel pnlRight;
        private Panel pnlLeft;
        private CustomButton btnCancel;
        private CustomButton btnOK;
        private CustomColumnHeader chId;
        private CustomColumnHeader chTitle;
        private CustomColumnHeader chDate;
        private CustomColumnHeader chSize;
        private CustomColumnHeader chAltText;
        private ImageList imageList1;
        public MultiSelectListView ltvMediaLib;
        private CustomImage customImageSelected;
        private CustomImage customImageNext;
        private ImageList imageList2;
        private Label lblPublished;
        public CustomTimer ClockUpdaterTimer;
        internal ProgressBar pgbLibLoading;
    }
}

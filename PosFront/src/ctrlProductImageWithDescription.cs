/*
 * Shows a product picture control with a PictureBox, a UPC caption label, a current and a
 * temporary SKU, and an imageUrlLoaded flag. A click is reported through Clicked with a SKU
 * string.
 */
namespace PosFront
{
    using CommonShare;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows.Forms;

    public class ctrlProductImageWithDescription : UserControl
    {
        private string _skuTemp;
        private string _sku;
        public bool imageUrlLoaded;

        #region Events
        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public event ClickedEventHandler Clicked;
        #endregion Events

        private IContainer components;
        public PictureBox pictureBox;
        private Label lblUPCCaption;

        public delegate void ClickedEventHandler(string sku);
    }
}

/* Shows the images of a web SKU. */
namespace CustomControls
{
    public class ctrlImageGallery : System.Windows.Forms.UserControl
    {
    }
}

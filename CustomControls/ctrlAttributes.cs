/* Shows and edits the attributes of a web SKU. */
namespace CustomControls
{
    public class ctrlAttributes : System.Windows.Forms.UserControl
    {
    }
}

/* Shows a list of tags, categories or attributes of a web SKU. */
namespace CustomControls
{
    public class ctrlTagList : System.Windows.Forms.UserControl
    {
    }
}

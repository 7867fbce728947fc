/* A list in which several items can be picked at once (the media library). */
namespace CustomControls
{
    public class MultiSelectListView : System.Windows.Forms.ListView
    {
    }
}

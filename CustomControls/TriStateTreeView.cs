/* A tree with check boxes for reports and variations. */
namespace CustomControls
{
    public class TriStateTreeView : System.Windows.Forms.TreeView
    {
    }
}

/* A panel holding a section of details that a screen can show or hide. */
namespace CustomControls
{
    public class ExpandablePanel : System.Windows.Forms.Panel
    {
    }
}

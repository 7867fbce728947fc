/* A scroll strip for touch screens, on the sale screen. */
namespace CustomControls
{
    public class TouchPanelScroll : System.Windows.Forms.Control
    {
    }
}

/* A tool tip shown as a balloon (not-found and hint tips). */
namespace CustomControls
{
    public class BalloonToolTip : System.Windows.Forms.ToolTip
    {
        public BalloonToolTip() { IsBalloon = true; }
    }
}

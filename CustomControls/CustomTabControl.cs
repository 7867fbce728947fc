/* The program's tab control. */
namespace CustomControls
{
    public class CustomTabControl : System.Windows.Forms.TabControl
    {
    }
}

/* The program's panel, grouping the controls of a screen. */
namespace CustomControls
{
    public class CustomPanel : System.Windows.Forms.Panel
    {
    }
}

/* Base form of the program's windows; designer files override Dispose(bool). */
namespace CustomControls
{
    public class CustomForm : System.Windows.Forms.Form
    {
    }
}

/* A picture box for a store's logos in the store setup. */
namespace CustomControls
{
    public class PictureBoxWithTools : System.Windows.Forms.PictureBox
    {
    }
}

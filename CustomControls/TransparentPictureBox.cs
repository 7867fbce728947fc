/* A picture box for small icons over other controls (web SKU screens). */
namespace CustomControls
{
    public class TransparentPictureBox : System.Windows.Forms.PictureBox
    {
    }
}

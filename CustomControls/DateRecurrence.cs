/* Picks the pattern by which a reservation or the store hours recur. */
namespace CustomControls
{
    public class DateRecurrence : System.Windows.Forms.UserControl
    {
    }
}

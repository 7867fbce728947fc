/* The program's timer component (refresh, idle and card-processing timers). */
namespace CustomControls
{
    public class CustomTimer : System.Windows.Forms.Timer
    {
    }
}

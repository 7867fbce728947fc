/*
 * Static day count, starting at 1, and error text shared by every caller in the process.
 */
using CommonShare;
using System.Windows.Forms;


namespace ShoppingCarts.FastBound
{
    public class FastBoundMethods
    {
        private static int fastBoundDaysCount = 1;
        private static string fastBoundErrorMsg = "";
    }
}

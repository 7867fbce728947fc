/*
 * Declares an empty internal class that holds no state or behavior.
 */
using System.Windows.Forms;

internal class Module1
{
}

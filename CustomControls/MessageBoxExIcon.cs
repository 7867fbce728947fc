/*
 * The icons a MessageBoxEx can show.
 */
namespace CustomControls
{
    public enum MessageBoxExIcon
    {
        None,
        Informational
    }
}

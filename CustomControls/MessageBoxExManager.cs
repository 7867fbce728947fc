/*
 * Makes named MessageBoxEx boxes; the name keys the answer a box saves.
 */
namespace CustomControls
{
    public static class MessageBoxExManager
    {
        public static MessageBoxEx CreateMessageBox(string name)
        {
            return new MessageBoxEx(name);
        }
    }
}

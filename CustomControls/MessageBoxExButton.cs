/*
 * One button of a MessageBoxEx: its caption, the value Show returns for it, and its tooltip.
 */
namespace CustomControls
{
    public class MessageBoxExButton
    {
        public string Text;
        public string Value;
        public string HelpText;
    }
}

/* A text box offering completions of the codes typed (the code chooser). */
namespace CustomControls
{
    public class InputBoxAutoComplete : InputBox
    {
    }
}

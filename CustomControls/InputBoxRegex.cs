/* A text box whose input a screen checks against a pattern (e-mail fields). */
namespace CustomControls
{
    public class InputBoxRegex : InputBox
    {
    }
}

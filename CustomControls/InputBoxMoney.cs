/* A text box for an amount of money. */
namespace CustomControls
{
    public class InputBoxMoney : InputBoxDecimal
    {
        public string BeforeFocusMessage { get; set; } = "";

        public string CurrencySymbol { get; set; } = "";
    }
}

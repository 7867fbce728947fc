/* An on/off switch (the sale screen's integration and points toggles). */
namespace CustomControls
{
    public class ToggleSwitch : System.Windows.Forms.CheckBox
    {
    }
}

/* A CustomForm that shows its own icon: splash, tips, backup and report windows. */
namespace CustomControls
{
    public class CustomIconForm : CustomForm
    {
    }
}

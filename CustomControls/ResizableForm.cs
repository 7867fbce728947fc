/* A CustomForm the user can resize (the edit-items and average-cost windows). */
namespace CustomControls
{
    public class ResizableForm : CustomForm
    {
    }
}

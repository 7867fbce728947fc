/* A grid in which a range of cells can be picked (the reservation organizer). */
namespace CustomControls
{
    public class MultiSelectFlexGrid : C1.Win.C1FlexGrid.C1FlexGrid
    {
    }
}

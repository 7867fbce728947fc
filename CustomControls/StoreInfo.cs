/* The store whose shopping-cart settings are edited. */
namespace CustomControls
{
    public class StoreInfo
    {
    }
}

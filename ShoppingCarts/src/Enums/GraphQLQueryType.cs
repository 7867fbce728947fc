/*
 * Query kinds numbered implicitly from 0 for ProductById up to 6 for isTaxIncluded.
 */
namespace ShoppingCarts.Enums
{
    public enum GraphQLQueryType
    {
        ProductById,
        ProductCount,
        FulfillmentServiceByProduct,
        ProductInventoryLevel,
        AllProducts,
        locations,
        isTaxIncluded
    }
}

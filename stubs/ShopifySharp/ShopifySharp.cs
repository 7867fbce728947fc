/*
 * Stand-in for the ShopifySharp library (not served by any registry): the three entity types that
 * ShoppingCarts' connector, listing form and GraphQL customer list hold as fields. No member of them is used.
 */
namespace ShopifySharp
{
    public class ShopifyCustomCollection
    {
    }

    public class ShopifyProduct
    {
    }

    public class ShopifyCustomer
    {
    }
}

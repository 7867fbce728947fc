/*
 * The unit cost and the weight of an inventory item as Shopify's GraphQL answers give them
 * (MoneyV2 and Weight objects); the lowercase names match the response keys, as in InventoryItem.
 */
namespace ShoppingCarts.ShopifyGraphQL
{
    public class UnitCost
    {
        public decimal amount { get; set; }
        public string currencyCode { get; set; }
    }

    public class Weight
    {
        public decimal value { get; set; }
        public string unit { get; set; }
    }
}

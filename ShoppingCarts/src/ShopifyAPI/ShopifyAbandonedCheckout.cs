/*
 * Holds ThrottleStatus, the rate-limit state that Shopify's GraphQL answers report in their cost
 * extension (read through ShopifyGraphQL.Cost).
 */
namespace ShoppingCarts.ShopifyAPI
{
    public class ShopifyAbandonedCheckout
    {
        public class ThrottleStatus
        {
            public decimal maximumAvailable { get; set; }
            public decimal currentlyAvailable { get; set; }
            public decimal restoreRate { get; set; }
        }
    }
}

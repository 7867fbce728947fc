/*
 * Groups a Shopify GraphQL client holding a storefront URL and API version, a service that wraps
 * one client, and enums naming query kinds and product filters.
 */
using System.Net.Http.Headers;
using System.Windows.Forms;

namespace ShoppingCarts.ShopifyGraphQL
{
    public class GraphQLNETClient
    {
        private string ShopifyStoreFrontUrl;
        private string ShopifyGraphQlApiVersion;
    }

    /// <summary>
    /// A distinct type from ShoppingCarts.Enums.GraphQLQueryType despite having the same members,
    /// so files importing both namespaces must qualify the name.
    /// </summary>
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

    public class GraphQLService
    {
        private readonly GraphQLNETClient _client;
    }

    public enum ShopifyProductFilterEnum
    {
        Title,
        Vendor,
        ProductType,
        Tag,
        PublishedAt,
        CreatedAt,
        UpdatedAt,
        VariantSKU,
        VariantPrice,
        VariantInventory,
        Status,
        PageInfo
    }
}

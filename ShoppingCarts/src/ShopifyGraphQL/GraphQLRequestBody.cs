/*
 * Holds the shapes that GraphQL answers are read into: a generic envelope with data and
 * extensions, inventory levels per location, a product count, and products whose images,
 * metafields and variants all arrive as edges of one flat Node class. Newtonsoft.Json attributes
 * map most names, while the two product wrappers carry System.Text.Json names on their top
 * property.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace ShoppingCarts.ShopifyGraphQL
{
    /// <summary>
    /// Envelope for a whole answer: the lowercase names match GraphQL's top-level data and
    /// extensions keys without attributes, and T is the shape of data, for instance
    /// InventoryLevelResponse or ProductResponse.
    /// </summary>
    public class GraphQLResponse<T>
    {
        public T data { get; set; }
        public Extensions extensions { get; set; }
    }
    public class InventoryLevelNode
    {
        [JsonProperty("inventoryItem")]
        public InventoryItem InventoryItem { get; set; }
        [JsonProperty("location")]
        public Location Location { get; set; }
        [JsonProperty("available")]
        public int? Available { get; set; } // Use nullable in case it can be null
        /// <summary>
        /// Nullable, so a null timestamp is accepted and stays null; DateTimeOffset keeps the
        /// offset written in the value.
        /// </summary>
        [JsonProperty("updatedAt")]
        public DateTimeOffset? UpdatedAt { get; set; }
    }

    public class Location
    {
        [JsonProperty("id")]
        public string Id { get; set; }
    }

    public class InventoryLevelEdge
    {
        [JsonProperty("node")]
        public InventoryLevelNode Node { get; set; }
    }
    public class InventoryLevelResponse
    {
        [JsonProperty("inventoryLevels")]
        public InventoryLevelConnection InventoryLevels { get; set; }
    }

    public class InventoryLevelConnection
    {
        [JsonProperty("edges")]
        public List<InventoryLevelEdge> Edges { get; set; }
    }
    /// <summary>
    /// No attributes here: Newtonsoft.Json matches property names case-insensitively by default, so
    /// productsCount and count bind to these properties.
    /// </summary>
    public class ProductsCountResponse
    {
        public ProductsCount ProductsCount { get; set; }
    }
    public class ProductsCount
    {
        public int Count { get; set; }
    }
    public class ProductsResponse
    {
        /// <summary>
        /// Only System.Text.Json reads this attribute, and it matches names case-sensitively by
        /// default; Newtonsoft.Json ignores the attribute and binds the products key by property
        /// name.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("products")]
        public Products products { get; set; }
    }
    public class Products
    {
        [JsonProperty("edges")]
        public List<ProductEdge> edges { get; set; }
    }
    public class ProductEdge
    {
        [JsonProperty("node")]
        public Product node { get; set; }
    }
    public class ProductResponse
    {
        /// <summary>
        /// As in ProductsResponse, the name serves System.Text.Json, while Newtonsoft.Json binds
        /// product to Product by case-insensitive matching.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("product")]
        public Product Product { get; set; }
    }
    public class Edge
    {
        public Node node { get; set; }
    }

    public class Images
    {
        public List<Edge> edges { get; set; }
    }

    /// <summary>
    /// One flat shape for every node under images, metafields and variants: each node fills only
    /// the fields its JSON carries, and the rest keep defaults (null, 0, false, DateTime.MinValue),
    /// so a 0 position or inventoryQuantity may mean the field was absent.
    /// </summary>
    public class Node
    {
        public string id { get; set; }
        public string title { get; set; }
        public string sku { get; set; }
        public string price { get; set; }
        public string barcode { get; set; }
        public string compareAtPrice { get; set; }
        public int inventoryQuantity { get; set; }
        public List<SelectedOption> selectedOptions { get; set; }
        public string src { get; set; }
        public string altText { get; set; }
        public int position { get; set; }
        public InventoryItem inventoryItem { get; set; }
        public string inventoryPolicy { get; set; }
        public bool taxable { get; set; }
        /// <summary>
        /// The @ lets the C# keyword namespace serve as a property name, and it is serialized as
        /// namespace.
        /// </summary>
        public string @namespace { get; set; }
        public string key { get; set; }
        public string value { get; set; }
        public string type { get; set; }
        public string ownerType { get; set; }
        [JsonProperty("createdAt")]
        public DateTime createAt { get; set; }
        public DateTime updatedAt { get; set; }
    }

    public class ProductOption
    {
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("values")]
        public List<string> Values { get; set; }
    }

    /// <summary>
    /// Shared by single-product and product-list answers; Images, Metafields and Variants are
    /// connections whose edges wrap Node, while Options is a plain array of names with their value
    /// lists.
    /// </summary>
    public class Product
    {
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("title")]
        public string Title { get; set; }
        [JsonProperty("description")]
        public string Description { get; set; }
        [JsonProperty("tags")]
        public List<string> Tags { get; set; }
        [JsonProperty("descriptionHtml")]
        public string DescriptionHtml { get; set; }
        [JsonProperty("handle")]
        public string Handle { get; set; }
        [JsonProperty("vendor")]
        public string Vendor { get; set; }
        [JsonProperty("productType")]
        public string ProductType { get; set; }
        [JsonProperty("createdAt")]
        public DateTime CreatedAt { get; set; }
        [JsonProperty("publishedAt")]
        public DateTime PublishedAt { get; set; }
        [JsonProperty("updatedAt")]
        public DateTime UpdatedAt { get; set; }
        [JsonProperty("options")]
        public List<ProductOption> Options { get; set; }
        [JsonProperty("images")]
        public Images Images { get; set; }
        [JsonProperty("metafields")]
        public Metafields Metafields { get; set; }
        [JsonProperty("variants")]
        public Variants Variants { get; set; }
    }
    public class SelectedOption
    {
        public string name { get; set; }
        public string value { get; set; }
    }

    public class Metafields
    {
        public List<Edge> edges { get; set; }
    }

    public class Variants
    {
        public List<Edge> edges { get; set; }
    }
    /// <summary>
    /// Filled from inventory-level nodes and from a variant node's inventoryItem; weight sits one
    /// level down in measurement.
    /// </summary>
    public class InventoryItem
    {
        public string sku { get; set; }
        public string id { get; set; }
        public Measurement measurement { get; set; }
        public bool requiresShipping { get; set; }
        public UnitCost unitCost { get; set; }
    }
    public class Measurement
    {
        public Weight weight { get; set; }
    }
}

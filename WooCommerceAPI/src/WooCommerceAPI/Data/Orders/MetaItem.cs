/*
 * One metadata entry as key, label and value text.
 */
namespace WooCommerceAPI.Data.Orders
{
    public class MetaItem
    {
        public string Key { get; set; }

        public string Label { get; set; }

        public string Value { get; set; }
    }

}

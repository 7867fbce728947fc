/*
 * The two JSON converters that the shop's data classes name. The shop sends some fields with a
 * type that varies (a date as "" or false, a quantity as 3 or "3.0"); these read what comes and
 * leave the property empty where the value can't be taken.
 */
using System;
using System.Globalization;

namespace Newtonsoft.Json
{
    /// <summary>
    /// Reads a value whatever JSON type it arrives in, as the property's type; a value that
    /// doesn't convert (e.g. "" or false for a date) reads as null.
    /// </summary>
    public class IgnoreDataTypeConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType) => true;

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var type = Nullable.GetUnderlyingType(objectType) ?? objectType;
            if (reader.TokenType == JsonToken.Null || reader.Value == null)
                return null;
            if (type == typeof(string))
                return reader.Value is DateTime d ? d.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) : Convert.ToString(reader.Value, CultureInfo.InvariantCulture);
            try
            {
                if (type == typeof(DateTime) && reader.Value is string s)
                    return s.Length == 0 ? null : (object)DateTime.Parse(s, CultureInfo.InvariantCulture);
                return Convert.ChangeType(reader.Value, type, CultureInfo.InvariantCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException)
            {
                return null;
            }
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value is DateTime d)
                writer.WriteValue(d.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture));
            else
                writer.WriteValue(value);
        }
    }

    /// <summary>
    /// Reads a stock quantity sent as a number or as text into a decimal, and writes a whole
    /// quantity as an integer, as the shop expects.
    /// </summary>
    public class DecimalIntQtyConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType) => objectType == typeof(decimal) || objectType == typeof(decimal?);

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null || reader.Value == null || reader.Value as string == "")
                return null;
            return Convert.ToDecimal(reader.Value, CultureInfo.InvariantCulture);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            var qty = (decimal)value;
            if (qty == decimal.Truncate(qty))
                writer.WriteValue((long)qty);
            else
                writer.WriteValue(qty);
        }
    }
}

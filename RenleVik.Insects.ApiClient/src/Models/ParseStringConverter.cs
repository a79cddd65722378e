/*
 * Json.NET converter for long values sent as JSON strings: reading parses the string to a long,
 * and writing emits the number as a string. Singleton provides a shared instance.
 */
using System;
using Newtonsoft.Json;

namespace RenleVik.ApiClient.Models
{
    using System;
    using Newtonsoft.Json;

    internal class ParseStringConverter : JsonConverter
    {
        public override bool CanConvert(Type t) => t == typeof(long) || t == typeof(long?);

        public override object ReadJson(JsonReader reader, Type t, object existingValue, JsonSerializer serializer)
        {
            // A JSON null gives null, which fits long? targets.
            if (reader.TokenType == JsonToken.Null) return null;
            var value = serializer.Deserialize<string>(reader);
            long l;
            // For example, "42" gives 42. Text such as "4.2", "abc" or a value beyond the long
            // range fails TryParse and ends in the exception below.
            if (Int64.TryParse(value, out l))
            {
                return l;
            }
            throw new Exception("Cannot unmarshal type long");
        }

        public override void WriteJson(JsonWriter writer, object untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }
            // A non-null value must be a boxed long, or the cast throws.
            var value = (long)untypedValue;
            // For example, 42 is written as the string "42".
            serializer.Serialize(writer, value.ToString());
            return;
        }

        public static readonly ParseStringConverter Singleton = new ParseStringConverter();
    }

}

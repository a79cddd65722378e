/*
 * Settings used by Serialize.ToJson. "$"-prefixed metadata properties get no special handling,
 * date strings are not auto-parsed into untyped values, and dates without an offset are read as
 * UTC.
 */
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RenleVik.ApiClient.Models
{
    internal static class Converter
    {
        public static readonly JsonSerializerSettings Settings = new()
        {
            MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
            DateParseHandling = DateParseHandling.None,
            Converters =
            {
                new IsoDateTimeConverter { DateTimeStyles = DateTimeStyles.AssumeUniversal }
            },
        };
    }
}

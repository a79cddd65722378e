/*
 * Serializes an auth reply with Converter.Settings, not DefaultSettingsSerialize.
 */
using Newtonsoft.Json;

namespace RenleVik.ApiClient.Models
{
    public static class Serialize
    {
        public static string ToJson(this AuthResponceDto self) => JsonConvert.SerializeObject(self, Converter.Settings);
    }
}

/*
 * Token and language fields carried by every request DTO that extends this one; Lang is written as
 * "language".
 */
using Newtonsoft.Json;

namespace RenleVik.ApiClient.Models
{
    public class BaseRequestDto
    {
        [JsonProperty("token")]
        public string Token { get; set; }

        [JsonProperty("language")]
        public string Lang { get; set; }
    }
}

/*
 * Success flag and message read from the response body, separate from the Success that the send
 * helpers set from the HTTP status.
 */
using Newtonsoft.Json;

namespace RenleVik.ApiClient.Models
{
    public class BaseResponce
    {
        [JsonProperty("success")]
        public bool Success { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }
    }
}

/*
 * Session from the auth reply: "_id", "ua", "from", token, two timestamps, "__v" and the nested
 * user.
 */
using System;
using Newtonsoft.Json;

namespace RenleVik.ApiClient.Models
{
    public class SessionDto
    {
        [JsonProperty("_id")]
        public string Id { get; set; }

        [JsonProperty("ua")]
        public string Ua { get; set; }

        [JsonProperty("from")]
        public string From { get; set; }

        /// <summary>
        /// Token held in the session object; BaseRequestDto has its own "token" field for requests.
        /// </summary>
        [JsonProperty("token")]
        public string Token { get; set; }

        [JsonProperty("createdAt")]
        public DateTimeOffset CreatedAt { get; set; }

        [JsonProperty("updatedAt")]
        public DateTimeOffset UpdatedAt { get; set; }

        /// <summary>
        /// Absent "__v" leaves 0.
        /// </summary>
        [JsonProperty("__v")]
        public long Version { get; set; }

        [JsonProperty("user")]
        public UserDto User { get; set; }
    }
}

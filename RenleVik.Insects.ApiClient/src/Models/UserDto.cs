/*
 * User inside a session: admin and top-user flags, free-form tags, "_id", last visit, two
 * timestamps and "__v".
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RenleVik.ApiClient.Models
{
    public class UserDto
    {
        /// <summary>
        /// Separate from the top-level "isTopUser" in AuthResponceDto; each is read on its own.
        /// </summary>
        [JsonProperty("isTopUser")]
        public bool IsTopUser { get; set; }

        /// <summary>
        /// Elements are untyped, so Json.NET turns each into a string, number or JObject depending
        /// on its JSON form.
        /// </summary>
        [JsonProperty("tags")]
        public List<object> Tags { get; set; }

        [JsonProperty("_id")]
        public string Id { get; set; }

        [JsonProperty("isAdmin")]
        public bool IsAdmin { get; set; }

        [JsonProperty("lastVisit")]
        public DateTimeOffset LastVisit { get; set; }

        [JsonProperty("createdAt")]
        public DateTimeOffset CreatedAt { get; set; }

        [JsonProperty("updatedAt")]
        public DateTimeOffset UpdatedAt { get; set; }

        [JsonProperty("__v")]
        public long Version { get; set; }
    }
}

/*
 * Main photo of an insect: "_id", four size variants as URIs, a separate "id" key and two
 * timestamps.
 */
using System;
using Newtonsoft.Json;

namespace RenleVik.ApiClient.Models
{
    public class DefaultPhotoDto
    {
        [JsonProperty("_id")]
        public string Id { get; set; }

        [JsonProperty("smallUrl")]
        public Uri SmallUrl { get; set; }

        [JsonProperty("mediumUrl")]
        public Uri MediumUrl { get; set; }

        [JsonProperty("largeUrl")]
        public Uri LargeUrl { get; set; }

        [JsonProperty("originalUrl")]
        public Uri OriginalUrl { get; set; }

        /// <summary>
        /// "id" and "_id" are distinct JSON fields here: "id" maps to Key, not Id.
        /// </summary>
        [JsonProperty("id")]
        public string Key { get; set; }

        /// <summary>
        /// Non-nullable, so an absent field leaves default(DateTimeOffset), and a string that
        /// cannot be parsed as a date fails deserialization.
        /// </summary>
        [JsonProperty("updatedAt")]
        public DateTimeOffset UpdatedAt { get; set; }

        [JsonProperty("createdAt")]
        public DateTimeOffset CreatedAt { get; set; }
    }
}

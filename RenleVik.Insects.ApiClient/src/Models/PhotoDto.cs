/*
 * One photo: "_id", a separate "id" key, a plain url, three size variants and two timestamps.
 */
using System;
using Newtonsoft.Json;

namespace RenleVik.ApiClient.Models
{
    public class PhotoDto
    {
        [JsonProperty("_id")]
        public string Id { get; set; }

        [JsonProperty("mediumUrl")]
        public Uri MediumUrl { get; set; }

        [JsonProperty("originalUrl")]
        public Uri OriginalUrl { get; set; }

        /// <summary>
        /// Distinct from "_id": "id" maps to Key.
        /// </summary>
        [JsonProperty("id")]
        public string Key { get; set; }

        [JsonProperty("smallUrl")]
        public Uri SmallUrl { get; set; }

        /// <summary>
        /// Plain url field, in addition to the sized variants that DefaultPhotoDto also has.
        /// </summary>
        [JsonProperty("url")]
        public Uri Url { get; set; }

        [JsonProperty("largeUrl")]
        public Uri LargeUrl { get; set; }

        [JsonProperty("updatedAt")]
        public DateTimeOffset UpdatedAt { get; set; }

        [JsonProperty("createdAt")]
        public DateTimeOffset CreatedAt { get; set; }
    }
}

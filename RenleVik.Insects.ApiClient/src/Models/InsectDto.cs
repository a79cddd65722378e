/*
 * Summary record of an insect from the API: an integer "id" and a string "_id", names, taxonomy
 * strings, colors, photos and timestamps. InsectFullDto extends it with related records and an
 * article.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using RenleVik.ApiClient.Models;

namespace RenleVik.ApiClient
{
    public class InsectDto
    {
        /// <summary>
        /// Read as int, so a non-integer "id" fails deserialization; the string "_id" goes to DbId.
        /// </summary>
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("_id")]
        public string DbId { get; set; }

        [JsonProperty("localizedName")]
        public string LocalizedName { get; set; }

        [JsonProperty("colors")]
        public List<string> Colors { get; set; }

        [JsonProperty("rank")]
        public string Rank { get; set; }

        [JsonProperty("class")]
        public string Class { get; set; }

        /// <summary>
        /// InsectFullDto declares its own Ansectors under the same JSON name, holding insect
        /// records instead of strings.
        /// </summary>
        [JsonProperty("ansectors")]
        public List<string> Ansectors { get; set; }

        [JsonProperty("wikipediaURL")]
        public Uri WikipediaUrl { get; set; }

        /// <summary>
        /// Stored as long, so values beyond the int range still fit.
        /// </summary>
        [JsonProperty("rankLevel")]
        public long RankLevel { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("specificEpithet")]
        public string SpecificEpithet { get; set; }

        [JsonProperty("phylum")]
        public string Phylum { get; set; }

        /// <summary>
        /// Nested object read into DefaultPhotoDto; a null or absent value leaves this null.
        /// </summary>
        [JsonProperty("defaultPhoto")]
        public DefaultPhotoDto DefaultPhoto { get; set; }

        [JsonProperty("commonName")]
        public string CommonName { get; set; }

        [JsonProperty("family")]
        public string Family { get; set; }

        [JsonProperty("genus")]
        public string Genus { get; set; }

        [JsonProperty("kingdom")]
        public string Kingdom { get; set; }

        [JsonProperty("photos")]
        public List<PhotoDto> Photos { get; set; }

        [JsonProperty("supercategory")]
        public string Supercategory { get; set; }

        [JsonProperty("order")]
        public string Order { get; set; }

        /// <summary>
        /// Non-nullable: an absent field leaves default(DateTimeOffset), not null.
        /// </summary>
        [JsonProperty("createdAt")]
        public DateTimeOffset CreatedAt { get; set; }

        [JsonProperty("updatedAt")]
        public DateTimeOffset UpdatedAt { get; set; }

        [JsonProperty("__v")]
        public long Version { get; set; }

        /// <summary>
        /// Nullable, so null or absent stays null, unlike Version, which falls back to 0.
        /// </summary>
        [JsonProperty("oldId")]
        public long? OldId { get; set; }

        [JsonProperty("size")]
        public string Size { get; set; }
    }
}

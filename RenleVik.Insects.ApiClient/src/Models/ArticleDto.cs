/*
 * JSON shape of an article: its "_id", description, language, url and a list of sections, mapped
 * by the JsonProperty names.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RenleVik.ApiClient.Models
{
    public class ArticleDto
    {
        [JsonProperty("_id")]
        public string Id { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("sections")]
        public List<ArticleSectionDto> Sections { get; set; }

        [JsonProperty("language")]
        public string Language { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }
    }
}

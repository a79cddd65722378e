/*
 * One section of an article: "_id", title, text and a list of images.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RenleVik.ApiClient
{
    public class ArticleSectionDto
    {
        /// <summary>
        /// Each image entry is read into a Uri, so an entry that is not a valid URI fails
        /// deserialization.
        /// </summary>
        [JsonProperty("images")]
        public List<Uri> Images { get; set; }

        [JsonProperty("_id")]
        public string Id { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("text")]
        public string Text { get; set; }
    }
}

/*
 * Upload result whose "url" stays a plain string rather than a Uri as in the photo DTOs; "_id"
 * goes to Id.
 */
using Newtonsoft.Json;

namespace RenleVik.ApiClient.Models
{
    public class UploadDto
    {
        [JsonProperty("url")]
        public string Url { get; set; }

        [JsonProperty("_id")]
        public string Id { get; set; }
    }
}

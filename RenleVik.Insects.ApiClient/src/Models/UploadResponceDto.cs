/*
 * Upload reply: the base flag and message, a "type" string and the uploaded item under "data".
 */
using Newtonsoft.Json;

namespace RenleVik.ApiClient.Models
{
    public class UploadResponceDto : BaseResponce
    {
        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("data")]
        public UploadDto Data { get; set; }
    }
}

/*
 * Search request: Text is written as "query", along with the token and language.
 */
using Newtonsoft.Json;

namespace RenleVik.ApiClient.Models
{
    public class SearchRequestDto : BaseRequestDto
    {
        [JsonProperty("query")]
        public string Text { get; set; }
    }
}

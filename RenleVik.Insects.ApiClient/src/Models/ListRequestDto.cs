/*
 * Request naming several insects by integer id as "insectIds", plus token and language.
 */
using Newtonsoft.Json;

namespace RenleVik.ApiClient.Models
{
    public class ListRequestDto : BaseRequestDto
    {
        [JsonProperty("insectIds")]
        public int[] Ids { get; set; }
    }
}

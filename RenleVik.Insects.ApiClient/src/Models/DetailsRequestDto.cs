/*
 * Request for one insect's details, sending the integer Id as "insectId" together with the token
 * and language.
 */
using Newtonsoft.Json;

namespace RenleVik.ApiClient.Models
{
    public class DetailsRequestDto : BaseRequestDto
    {
        [JsonProperty("insectId")]
        public int Id { get; set; }
    }
}

/*
 * Details reply holding one full insect record plus the base flag and message.
 */
using Newtonsoft.Json;

namespace RenleVik.ApiClient.Models
{
    public class DetailsResponse : BaseResponce
    {
        [JsonProperty("insect")]
        public InsectFullDto Insect { get; set; }
    }
}

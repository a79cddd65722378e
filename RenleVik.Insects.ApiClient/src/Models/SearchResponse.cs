/*
 * Search reply listing matching insect summaries under "insects", plus the base flag and message.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RenleVik.ApiClient.Models
{
    public class SearchResponse : BaseResponce
    {
        [JsonProperty("insects")]
        public List<InsectDto> Insects { get; set; }
    }
}

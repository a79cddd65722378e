/*
 * Full insect record: all summary fields plus ids and records of similar species, ansectors and
 * species, and an article.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using RenleVik.ApiClient.Models;

namespace RenleVik.ApiClient
{
    public class InsectFullDto : InsectDto
    {
        [JsonProperty("similarSpeciesIds")]
        public List<int> SimilarSpeciesIds { get; set; }

        [JsonProperty("similarSpecies")]
        public List<InsectDto> SimilarSpecies { get; set; }

        [JsonProperty("ansectorsIds")]
        public List<int> AnsectorsIds { get; set; }

        /// <summary>
        /// Same JSON name as the base string list. This declaration hides it, so code typed as
        /// InsectDto still reaches the base property.
        /// </summary>
        [JsonProperty("ansectors")]
        public List<InsectDto> Ansectors { get; set; }

        [JsonProperty("speciesIds")]
        public List<int> SpeciesIds { get; set; }

        [JsonProperty("species")]
        public List<InsectDto> Species { get; set; }

        [JsonProperty("article")]
        public ArticleDto Article { get; set; }
    }
}

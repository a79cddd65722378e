/*
 * Authentication reply: the base success flag and message, plus the session, popular insects,
 * categories and two user-status flags.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using RenleVik.ApiClient.Models;

namespace RenleVik.ApiClient
{
    public class AuthResponceDto : BaseResponce
    {
        [JsonProperty("session")]
        public SessionDto Session { get; set; }

        [JsonProperty("popular")]
        public List<InsectDto> Popular { get; set; }

        [JsonProperty("categories")]
        public Categories Categories { get; set; }

        /// <summary>
        /// A missing boolean field leaves false.
        /// </summary>
        [JsonProperty("canFillQuestionnaire")]
        public bool CanFillQuestionnaire { get; set; }

        [JsonProperty("isTopUser")]
        public bool IsTopUser { get; set; }
    }
}

using System.Globalization;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using RenleVik.ApiClient.Interfaces;
using RenleVik.ApiClient.Models;

namespace RenleVik.ApiClient
{
    /// <summary>
    /// Calls of the insects service. Each posts its request DTO as JSON to a path relative to the
    /// client's base address and returns the Result of RequestAsync, so failures never throw.
    /// </summary>
    public static class InsectsApiExtensions
    {
        /// <summary>
        /// Token of the last session opened by Hello; later requests carry it.
        /// </summary>
        static string sessionToken;

        /// <summary>
        /// The app sets the UI culture to the chosen language, so replies come in that language.
        /// </summary>
        static string Language => CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

        /// <summary>
        /// Opens a session. The reply carries the session token and the popular insects.
        /// </summary>
        public static async Task<IResult<AuthResponceDto>> Hello(this HttpClient client)
        {
            var result = await client.RequestAsync<AuthResponceDto>(HttpMethod.Post, "hello",
                new BaseRequestDto() { Token = sessionToken, Lang = Language });

            if (result.Success && result.Data?.Session?.Token != null)
            {
                sessionToken = result.Data.Session.Token;
            }

            return result;
        }

        /// <summary>
        /// Insects whose names contain the text. Cancelling ends the request with a failed Result.
        /// </summary>
        public static Task<IResult<SearchResponse>> Search(this HttpClient client, string text, CancellationToken cancellationToken)
        {
            return client.RequestAsync<SearchResponse>(HttpMethod.Post, "search",
                new SearchRequestDto() { Token = sessionToken, Lang = Language, Text = text }, null, cancellationToken);
        }

        /// <summary>
        /// Full record of one insect by its integer id. An unknown id gives a failed Result with
        /// the status text in Errors.
        /// </summary>
        public static Task<IResult<DetailsResponse>> GetDetails(this HttpClient client, int id)
        {
            return client.RequestAsync<DetailsResponse>(HttpMethod.Post, "details",
                new DetailsRequestDto() { Token = sessionToken, Lang = Language, Id = id });
        }
    }
}

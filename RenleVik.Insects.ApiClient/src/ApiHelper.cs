/*
 * Supplies its base class with a client-creating delegate bound to the named "withCompression"
 * factory client, and a fixed base URL.
 */
using System.Net.Http;
using System.Net.Http.Json;
using Newtonsoft.Json;
using RenleVik.ApiClient.Models;

namespace RenleVik.ApiClient
{
    public class ApiHelper : HttpClientHelper
    {
        private readonly IHttpClientFactory _httpClientFactory;
        public ApiHelper(IHttpClientFactory httpClientFactory)
        {
            _httpClientFactory = httpClientFactory;
            // Each call of the delegate asks the factory for a new client instance.
            CreateHttpClient = ()=>_httpClientFactory.CreateClient("withCompression");
        }

        private static string EndpointBase = "https://api.insects-service.example/v2";
        private static string EndpointCommon = "";

        /// <summary>
        /// Reads always return EndpointBase; assigned values are discarded.
        /// </summary>
        public override string BaseUrl { get => EndpointBase; set => _=value; }
    }
}

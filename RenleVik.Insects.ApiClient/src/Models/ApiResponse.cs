/*
 * Mutable holder for an HTTP exchange's status code, URL, method and string body.
 */
using System.Net.Http;

namespace RenleVik.ApiClient.Models
{
    public class ApiResponse
    {
        public System.Net.HttpStatusCode StatusCode { get; set; }
        public string Url { get; set; }
        public string Content { get; set; }
        public HttpMethod Method { get; set; }
    }
}

using System.Net.Http;

namespace RenleVik.ApiClient
{
    /// <summary>
    /// Message handler registered with the named client; it passes requests on unchanged.
    /// </summary>
    public class HttpHandler : DelegatingHandler
    {
    }
}

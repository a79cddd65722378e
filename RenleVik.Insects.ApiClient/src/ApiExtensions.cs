/*
 * Registers a named HttpClient with JSON defaults, decompression, TLS 1.2 and a retry policy, and
 * provides extension methods that send requests and wrap the outcome in IResult values. A request
 * body goes from SendRequestAsync(model) to JSON StringContent, then to the content overload,
 * which builds the HttpRequestMessage and sends it. RequestAsync and SendAsync turn every response
 * or thrown exception into a result. Success codes are deserialized by DeserializeResponce, other
 * codes become a "code reason" error string, and exceptions are printed to the console and become
 * an error with no code. PrettyJson and the stream helpers stand apart from this flow.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Security.Authentication;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using RenleVik.ApiClient.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Polly;
using RenleVik.ApiClient.Interfaces;

namespace RenleVik.ApiClient
{
    public static class ApiExtensions
    {
        /// <summary>
        /// Call once per clientName at startup. apiBase must be an absolute URI, since it becomes
        /// BaseAddress, or the Uri constructor throws when a client of this name is created.
        /// Returns the same collection so calls can be chained.
        /// </summary>
        public static IServiceCollection AddApiClient(this IServiceCollection services, string apiBase, string clientName)
        {
            services.AddTransient<HttpHandler>();

            // Retries twice, waiting 2 s and then 3 s, on a 504 or 408 response, a thrown
            // HttpRequestException or a Polly timeout rejection. Other failure codes, such as 500,
            // go straight back to the caller. A request that fails all three tries waits at least
            // 5 s in total before its last outcome is returned.
            var retryPolicy = Policy.HandleResult<HttpResponseMessage>(r =>
              r.StatusCode == HttpStatusCode.GatewayTimeout
              || r.StatusCode == HttpStatusCode.RequestTimeout
            )
            .Or<HttpRequestException>()
            .Or<Polly.Timeout.TimeoutRejectedException>()
            .WaitAndRetryAsync(new[] { TimeSpan.FromSeconds(2), TimeSpan.FromSeconds(3) });

            services.AddHttpClient(clientName, client =>
            {
                client.BaseAddress = new Uri(apiBase);
                client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
                // The client name doubles as the User-Agent header value.
                client.DefaultRequestHeaders.Add("User-Agent", clientName);
            }).ConfigurePrimaryHttpMessageHandler(() =>
            {
                // Decompression is turned on only where the handler supports it, so gzip or
                // deflate bodies reach ReadAsStringAsync already decoded.
                var httpClientHandler = new HttpClientHandler();
                if (httpClientHandler.SupportsAutomaticDecompression)
                {
                    httpClientHandler.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
                }

                // Only TLS 1.2 is offered, so a server that does not accept it fails the
                // handshake.
                httpClientHandler.SslProtocols = SslProtocols.Tls12;
                return httpClientHandler;
            }).AddPolicyHandler(retryPolicy);
            return services;
        }

        /// <summary>
        /// Builds a new settings object on every read, so a caller can change its copy without
        /// affecting others. It gives camel-case names, omits nulls, writes enums as strings and
        /// indents output. SendRequestAsync falls back to it when no settings are passed.
        /// </summary>
        public static JsonSerializerSettings DefaultSettingsSerialize
        {
            get
            {
                return new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore,

                    ContractResolver = new CamelCasePropertyNamesContractResolver(),
                    ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
                    DateFormatHandling = DateFormatHandling.IsoDateFormat,
                    Converters = new List<JsonConverter> { new Newtonsoft.Json.Converters.StringEnumConverter() },
                    Formatting = Formatting.Indented
                };
            }
        }

        /// <summary>
        /// When T is object, the raw body string is returned as Data without parsing. Otherwise the
        /// body is parsed with settings, and null settings mean Json.NET defaults, not
        /// DefaultSettingsSerialize. Success is set true unconditionally, so both send paths call
        /// this only for success codes. Parse errors throw to the caller's catch.
        /// </summary>
        public static async Task<IResult<T>> DeserializeResponce<T>(HttpResponseMessage response, JsonSerializerSettings settings = null)
        {
            var sContent = await response.Content.ReadAsStringAsync();
            if (typeof(T) == typeof(object))
            {
                return new Result<T>() { Data = (T)(object)sContent, Success = true, Code = (int)response.StatusCode };
            }

            T data = JsonConvert.DeserializeObject<T>(sContent, settings);
            return new Result<T>() { Success = true, Data = data, Code = (int)response.StatusCode };
        }

        /// <summary>
        /// Sends an already built request. For example, a 404 with reason "Not Found" gives Code
        /// 404, Errors ["404 Not Found"] and Success left false. Any exception, including
        /// cancellation, gives a result whose only content is the exception message.
        /// </summary>
        public static async Task<IResult<T>> SendAsync<T>(this HttpClient client, HttpRequestMessage request,
            JsonSerializerSettings settings = null, CancellationToken cancellationToken = default)
        {
            try
            {
                var response = await client.SendAsync(request, cancellationToken);
                if (response.IsSuccessStatusCode)
                {
                    return await DeserializeResponce<T>(response, settings);
                }

                return new Result<T>()
                {
                    Code = (int)response.StatusCode,
                    Errors = new List<string>() { $"{(int)response.StatusCode} {response.ReasonPhrase}" }
                };
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc);
                return new Result<T>() { Errors = new List<string> { exc.Message } };
            }
        }

        /// <summary>
        /// Same outcome rules as SendAsync&lt;T&gt;, but the request is built from method, url and
        /// model. The one settings value serves both to serialize the model and to parse the reply.
        /// </summary>
        public static async Task<IResult<T>> RequestAsync<T>(this HttpClient client, HttpMethod method, string url,
            object model, JsonSerializerSettings settings = null, CancellationToken cancellationToken = default)
        {
            try
            {
                var response = await SendRequestAsync(client, method, url, model, settings, cancellationToken);

                if (response.IsSuccessStatusCode)
                {
                    return await DeserializeResponce<T>(response, settings);
                }

                return new Result<T>()
                {
                    Code = (int)response.StatusCode,
                    Errors = new List<string>() { $"{(int)response.StatusCode} {response.ReasonPhrase}" }
                };
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc);
                return new Result<T>() { Errors = new List<string> { exc.Message } };
            }
        }

        /// <summary>
        /// Re-serializes JSON with indentation. Any parse failure, including null input, returns
        /// the fixed marker text instead of throwing.
        /// </summary>
        public static string PrettyJson(string unPrettyJson)
        {
            try
            {
                var jsonObj = Newtonsoft.Json.JsonConvert.DeserializeObject(unPrettyJson);
                return Newtonsoft.Json.JsonConvert.SerializeObject(jsonObj, Newtonsoft.Json.Formatting.Indented);
            }
            catch (Exception)
            {
                return "UNABLE TO DESERIALIZE";
            }
        }

        /// <summary>
        /// Reads only the status, not the body: success codes give Success true with the code,
        /// others the "code reason" error, and exceptions an error without a code.
        /// </summary>
        public static async Task<IResult> RequestAsync(this HttpClient client, HttpMethod method, string url,
            object model, JsonSerializerSettings settings = null, CancellationToken cancellationToken = default)
        {
            try
            {
                var response = await SendRequestAsync(client, method, url, model, settings, cancellationToken);

                if (response.IsSuccessStatusCode)
                {
                    return new Result() { Success = true, Code = (int)response.StatusCode };
                }

                return new Result()
                {
                    Code = (int)response.StatusCode,
                    Errors = new List<string>() { $"{(int)response.StatusCode} {response.ReasonPhrase}" }
                };
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc);
                return new Result() { Errors = new List<string> { exc.Message } };
            }
        }

        /// <summary>
        /// With a model, it serializes the model to UTF-8 JSON and sends it as the body. With a
        /// null model, it sends a request with no body. A relative url resolves against the
        /// BaseAddress set in AddApiClient.
        /// </summary>
        public static async Task<HttpResponseMessage> SendRequestAsync(this HttpClient client, HttpMethod method, string url, object model, JsonSerializerSettings settings, CancellationToken cancellationToken)
        {
            if (model != null)
            {
                settings = settings ?? DefaultSettingsSerialize;
                var content = new StringContent(JsonConvert.SerializeObject(model, settings: settings), Encoding.UTF8, "application/json");
                return await client.SendRequestAsync(method, url, content, cancellationToken);
            }
            else
            {
                return await client.SendAsync(new HttpRequestMessage(method, url), cancellationToken);
            }
        }

        /// <summary>
        /// Copies from the stream's current position to its end into a new array. The input is
        /// neither rewound nor disposed here.
        /// </summary>
        public static byte[] ToBytes(this System.IO.Stream input)
        {
            using var ms = new System.IO.MemoryStream();
            input.CopyTo(ms);
            return ms.ToArray();
        }

        /// <summary>
        /// Asynchronous form of ToBytes with the same position and ownership rules.
        /// </summary>
        public static async Task<byte[]> ToBytesAsync(this Stream input)
        {
            using (var ms = new MemoryStream())
            {
                await input.CopyToAsync(ms);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Headers are added without validation, so values the typed parsers would reject are still
        /// sent. A header that request headers refuse, such as Content-Type, is dropped silently
        /// because the TryAdd result is ignored.
        /// </summary>
        public static async Task<HttpResponseMessage> SendRequestAsync(this HttpClient client, HttpMethod method, string url, HttpContent content, CancellationToken cancellationToken, Dictionary<string, string> headers = null)
        {
            var message = new HttpRequestMessage(method, url);
            if (headers != null)
            {
                foreach (var header in headers)
                {
                    message.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }
            }
            if (content != null)
            {
                message.Content = content;
            }

            return await client.SendAsync(message, cancellationToken);
        }
    }
}

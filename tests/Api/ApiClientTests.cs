/*
 * Checks the API client's extension methods over HttpClient without a network. A handler answers
 * every request with one fixed status and body and records the body it was sent. This lets each
 * test see how replies become result objects, how request bodies are serialized, and how the JSON
 * helpers treat longs and registered interfaces.
 */
using System.Net;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RenleVik.ApiClient;
using RenleVik.ApiClient.Interfaces;
using RenleVik.ApiClient.Models;
using Xunit;

namespace MLInsects.Tests.Api;

public class ApiClientTests
{
    /// <summary>
    /// Answers every request with one fixed reply and keeps the request body it got.
    /// </summary>
    class ReplyHandler(HttpStatusCode status, string body) : HttpMessageHandler
    {
        /// <summary>
        /// Holds the body of the latest request as text, or null when that request had no content;
        /// each call overwrites it, so a test reads it after a single request.
        /// </summary>
        public string Sent;

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            Sent = request.Content == null ? null : await request.Content.ReadAsStringAsync(cancellationToken);
            return new HttpResponseMessage(status) { Content = new StringContent(body) };
        }
    }

    /// <summary>
    /// The base address gives relative paths such as "search" something to resolve against; nothing
    /// needs to listen there, because the handler answers in-process and never forwards the
    /// request.
    /// </summary>
    static HttpClient Client(HttpMessageHandler handler) => new(handler) { BaseAddress = new Uri("http://127.0.0.1/") };

    [Fact]
    public async Task BodyThatDoesNotParseEndsAsFailedResult()
    {
        // An OK status with an HTML body is expected to give a failed result rather than an
        // exception, with Code 0 instead of 200 and exactly one error mentioning parsing.
        var result = await Client(new ReplyHandler(HttpStatusCode.OK, "<html>")).GetDetails(1);

        Assert.False(result.Success);
        Assert.Equal(0, result.Code);
        Assert.Contains("parsing", Assert.Single(result.Errors));
    }

    [Fact]
    public async Task StatusOnlyRequestSucceedsOn2xxWithNoErrors()
    {
        var handler = new ReplyHandler(HttpStatusCode.NoContent, "");

        var result = await Client(handler).RequestAsync(HttpMethod.Post, "search", new SearchRequestDto { Text = "bee", Lang = "en" });

        Assert.True(result.Success);
        // 204 No Content with an empty body still counts as success, and the status is carried
        // through as its number.
        Assert.Equal(204, result.Code);
        Assert.Empty(result.Errors);
        // Default settings: JsonProperty names kept, null token left out.
        Assert.True(JToken.DeepEquals(JObject.Parse("{'query':'bee','language':'en'}"), JObject.Parse(handler.Sent)));
    }

    [Fact]
    public void ParseStringConverterReadsAndWritesLongsAsStrings()
    {
        var settings = new JsonSerializerSettings { Converters = { ParseStringConverter.Singleton } };

        Assert.Equal(42L, JsonConvert.DeserializeObject<long>("\"42\"", settings));
        Assert.Equal("\"42\"", JsonConvert.SerializeObject(42L, settings));
        // A JSON null read as a nullable long is expected to give null rather than an error.
        Assert.Null(JsonConvert.DeserializeObject<long?>("null", settings));
        // Assert.Throws matches the exact type, so this passes only if the converter throws a
        // plain Exception; a derived type such as FormatException would fail it.
        Assert.Throws<Exception>(() => JsonConvert.DeserializeObject<long>("\"4x\"", settings));
    }

    public interface IAnimal { string Name { get; set; } }

    public class Animal : IAnimal { public string Name { get; set; } }

    [Fact]
    public void DIResolverReadsRegisteredInterfaceAsItsImplementation()
    {
        var services = new ServiceCollection().AddTransient<IAnimal, Animal>();

        // The JSON carries no type information, so the resolver is expected to choose Animal from
        // the service registration; the lower-case "name" still binds to Name.
        var animal = "{\"name\":\"bee\"}".DeserializeObject<IAnimal>(new DIContractResolver(new DIMetaDefault(services)));

        Assert.Equal("bee", Assert.IsType<Animal>(animal).Name);
    }
}

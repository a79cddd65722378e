using ApiServer;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using RenleVik.ApiClient;
using Xunit;

namespace MLInsects.Tests.Api;

/// <summary>
/// The server stand-in on a free loopback port, reached through the app's own named client.
/// </summary>
public sealed class ServerFixture : IAsyncLifetime
{
    WebApplication app;
    ServiceProvider services;

    public HttpClient Client => services.GetRequiredService<IHttpClientFactory>().CreateClient("InsectsAndroid");

    public async Task InitializeAsync()
    {
        app = InsectsServer.Build(["--urls", "http://127.0.0.1:0"]);
        await app.StartAsync();
        services = new ServiceCollection().AddApiClient(app.Urls.First() + "/", "InsectsAndroid").BuildServiceProvider();
    }

    public async Task DisposeAsync()
    {
        services.Dispose();
        await app.DisposeAsync();
    }
}

public class ApiServerTests(ServerFixture server) : IClassFixture<ServerFixture>
{
    [Fact]
    public async Task HelloOpensSessionWithPopularInsects()
    {
        var result = await server.Client.Hello();

        Assert.True(result.Success);
        Assert.False(string.IsNullOrEmpty(result.Data.Session.Token));
        Assert.Equal(6, result.Data.Popular.Count);
        Assert.NotEqual(result.Data.Session.Token, (await server.Client.Hello()).Data.Session.Token);
    }

    [Fact]
    public async Task SearchMatchesCommonAndLatinNamesIgnoringCase()
    {
        var common = await server.Client.Search("ladybird", CancellationToken.None);
        var latin = await server.Client.Search("MACHAON", CancellationToken.None);

        Assert.Equal(47501, Assert.Single(common.Data.Insects).Id);
        var swallowtail = Assert.Single(latin.Data.Insects);
        Assert.Equal("Old World Swallowtail", swallowtail.CommonName);
        Assert.Equal(["Arthropoda", "Insecta", "Lepidoptera", "Papilionidae", "Papilio"], swallowtail.Ansectors);
    }

    [Fact]
    public async Task SearchWithoutMatchIsEmpty()
    {
        var result = await server.Client.Search("zzz", CancellationToken.None);

        Assert.True(result.Success);
        Assert.Empty(result.Data.Insects);
    }

    [Fact]
    public async Task DetailsCarryTaxonomyArticleAndServedPhotos()
    {
        var result = await server.Client.GetDetails(47504);

        var insect = result.Data.Insect;
        Assert.Equal("Danaus plexippus", insect.Name);
        Assert.Equal([47120, 47121, 47202, 47304, 47404], insect.Ansectors.Select(a => a.Id));
        Assert.Equal([47505, 47506, 47507], insect.SimilarSpeciesIds);
        Assert.Equal(2, insect.Article.Sections.Count);
        foreach (var url in new[] { insect.DefaultPhoto.SmallUrl, insect.Article.Sections[1].Images[0] })
            Assert.Equal("image/png", (await server.Client.GetAsync(url)).EnsureSuccessStatusCode().Content.Headers.ContentType.MediaType);
    }

    [Fact]
    public async Task DetailsOfUnknownIdReachCallerAsError()
    {
        var result = await server.Client.GetDetails(1);

        Assert.False(result.Success);
        Assert.Equal(404, result.Code);
        Assert.Equal("404 Not Found", result.Errors.First());
        Assert.Null(result.Data);
    }
}

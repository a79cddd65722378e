/*
 * Starts the server on a loopback port and calls it through the client registered under the app's
 * named HttpClient. It checks that a server-side 404 reaches the caller as a failed result, with
 * the status text as its first error and no data.
 */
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
        // Port 0 lets the system choose a free port; app.Urls is read only after StartAsync, once
        // the bound address with its real port is known.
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
    public async Task DetailsOfUnknownIdReachCallerAsError()
    {
        var result = await server.Client.GetDetails(1);

        Assert.False(result.Success);
        Assert.Equal(404, result.Code);
        Assert.Equal("404 Not Found", result.Errors.First());
        Assert.Null(result.Data);
    }
}

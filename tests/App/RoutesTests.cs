using System.Reflection;
using DrawnUi.Maui.Controls;
using MLInsects.Tests.Host;
using Xunit;

namespace MLInsects.Tests.Views;

/// <summary>
/// The app built by MauiProgram.CreateMauiApp (started by the host) builds the screen of every route in AppRoutes
/// through its own services, as the shell does on navigation.
/// </summary>
[Collection("Host jobs")]
public class RoutesTests
{
    readonly HostFixture _app;

    public RoutesTests(HostFixture app) => _app = app;

    [Fact]
    public void Every_route_builds_its_screen_from_the_apps_services()
    {
        var create = typeof(SkiaShell).GetMethod("CreateRouteContent", BindingFlags.Instance | BindingFlags.NonPublic);
        foreach (var (route, type) in AppRoutes.GetRoutes())
        {
            var screen = _app.Host.Ui.Run(() => Task.FromResult(create.Invoke(App.Shell, new object[] { route }))).GetAwaiter().GetResult();
            Assert.IsType(type, screen);
            (screen as IDisposable)?.Dispose();
        }
    }
}

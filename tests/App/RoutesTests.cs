using System.Reflection;
using DrawnUi.Maui.Controls;
using MLInsects.Host;
using Xunit;

namespace MLInsects.Tests.Views;

/// <summary>
/// The app built by MauiProgram.CreateMauiApp (started by the host) builds the screen of every route in AppRoutes
/// through its own services, as the shell does on navigation. Its own app: building the screens runs their view models.
/// </summary>
[Collection("Host")]
public class RoutesTests
{
    [Fact]
    public void Every_route_builds_its_screen_from_the_apps_services()
    {
        var data = Directory.CreateTempSubdirectory("host-routes").FullName;
        using (var host = HostApp.Start(data))
        {
            var create = typeof(SkiaShell).GetMethod("CreateRouteContent", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (var (route, type) in AppRoutes.GetRoutes())
            {
                var screen = host.Ui.Run(() => Task.FromResult(create.Invoke(App.Shell, new object[] { route }))).GetAwaiter().GetResult();
                Assert.IsType(type, screen);
            }
        }
        Directory.Delete(data, true);
    }
}

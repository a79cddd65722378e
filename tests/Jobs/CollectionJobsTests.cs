using DrawnUi.Maui.Controls;
using Microsoft.Extensions.DependencyInjection;
using MLInsects.Host;
using MLInsects.Models;
using MLInsects.Tests.Host;
using MLInsects.Views;
using MLInsects.Views.Paywalls;
using SkiaSharp;
using Xunit;

namespace MLInsects.Tests.Jobs;

/// <summary>The collection tab: saved finds newest first, re-identified through the lookup picker, deleted.</summary>
[Collection("Host jobs")]
public class CollectionJobsTests
{
    readonly HostApp _host;

    public CollectionJobsTests(HostFixture app)
    {
        _host = app.Host;
        app.Reset();
    }

    /// <summary>Billing answers paid or unpaid, and the screens show it (as after the app's own purchase).</summary>
    internal static void Paid(HostApp host, bool paid) =>
        host.Ui.Run(() =>
        {
            App.Instance.Services.GetRequiredService<AppAdaptyManager>().SetPaidForTest(paid);
            App.Singletons.Presentation.UpdateUser();
        }).GetAwaiter().GetResult();

    /// <summary>
    /// A paid user photographs an Emperor Dragonfly (its blue) and confirms the result into the collection:
    /// tap Scan, photo FILE, tap TakePhoto, tap Confirm, back.
    /// </summary>
    internal static void SaveFind(HostApp host)
    {
        var picture = Path.Combine(Path.GetTempPath(), $"collection-find-{Guid.NewGuid():N}.png");
        using (var bitmap = new SKBitmap(120, 90))
        {
            bitmap.Erase(new SKColor(38, 115, 217));
            using var png = bitmap.Encode(SKEncodedImageFormat.Png, 100);
            File.WriteAllBytes(picture, png.ToArray());
        }
        var count = App.Instance.User.Collection.Count;
        Paid(host, true);
        try
        {
            // The scan button is locked a while after each tap: tap again until the camera shows.
            for (var i = 0; i < 10 && !host.WaitFor(() => App.Shell.GetTopmostView() is ScreenCameraDetect, 500); i++)
                host.Do("tap Scan");
            host.Do("photo " + picture);
            host.Do("tap TakePhoto");
            Assert.True(host.WaitFor(() => App.Shell.GetTopmostView() is ScreenCarouselDetected), string.Join("\n", host.Transcript.TakeLast(12)));
            host.Do("tap Confirm");
            Assert.True(host.WaitFor(() => App.Instance.User.Collection.Count == count + 1 && App.Shell.GetTopmostView() is ScreenCameraDetect));
            host.Do("back");
        }
        finally
        {
            Paid(host, false);
            File.Delete(picture);
        }
    }

    string LastScreen()
    {
        _host.Do("screen");
        return _host.Transcript.Last(l => l.StartsWith("[screen]"));
    }

    void AssertAsks(string question)
    {
        _host.WaitFor(() => _host.TopDialog != null, 5000);
        Assert.Equal(question, _host.TopDialog?.Message);
    }

    [Fact]
    public void Finds_are_listed_newest_first_an_edit_reidentifies_through_the_lookup_and_delete_asks_first()
    {
        SaveFind(_host);
        foreach (var line in new[] { "tap Collection", "tap Edit insect butto", "tap Correct result title", "type SearchEntry bee" })
            _host.Do(line);
        Assert.True(_host.WaitFor(() => _host.Shows("Western Honey Bee"), 5000), LastScreen());
        _host.Do("tap Western Honey Bee");
        AssertAsks("Identify as Western Honey Bee?");
        _host.Do("tap Ok");
        Assert.True(_host.WaitFor(() => _host.Shows("Western Honey Bee") && !_host.Shows("Emperor Dragonfly"), 5000), LastScreen());

        // A newer find comes first; the older one keeps its date through the edit.
        SaveFind(_host);
        var screen = LastScreen();
        var newer = screen.IndexOf("#LabelTitle Emperor Dragonfly", StringComparison.Ordinal);
        Assert.InRange(newer, 0, screen.IndexOf("#LabelTitle Western Honey Bee", StringComparison.Ordinal));

        var bee = App.Instance.User.Collection.Single(c => c.Title == "Western Honey Bee").DetectionUid;
        _host.Do("tap Delete insect butto");
        AssertAsks("Delete Western Honey Bee?");
        _host.Do("tap Ok");
        Assert.True(_host.WaitFor(() => !_host.Shows("Western Honey Bee") && _host.Shows("Emperor Dragonfly"), 5000), LastScreen());
        Assert.DoesNotContain(bee, App.Singletons.Preferences.Get("User", ""));
    }
}

/// <summary>The collection as a saved user finds it when the app starts again on the same data.</summary>
[Collection("Host")]
public class CollectionRestartTests
{
    static HostApp StartPastPaywall(string data)
    {
        var host = HostApp.Start(data);
        Assert.True(host.WaitFor(() => App.Shell.GetTopmostView() is ScreenPaywallStart, 15000));
        host.Do("back");
        return host;
    }

    [Fact]
    public void A_saved_find_and_its_photo_are_in_the_collection_after_a_restart()
    {
        var data = Directory.CreateTempSubdirectory("collection-restart").FullName;
        try
        {
            using (var host = StartPastPaywall(data))
                CollectionJobsTests.SaveFind(host);

            using var again = StartPastPaywall(data);
            again.Do("tap Collection");
            Assert.True(again.WaitFor(() => again.Shows("Emperor Dragonfly"), 5000), string.Join("\n", again.Transcript.TakeLast(12)));
            var photo = App.Instance.User.Collection.Single().LocalFilename;
            Assert.StartsWith(again.Essentials.AppDataDirectory, photo);
            Assert.True(File.Exists(photo));
        }
        finally
        {
            Directory.Delete(data, true);
        }
    }
}

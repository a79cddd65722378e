/*
 * Drives the running app through text commands given to the host, the way a user taps and types.
 * It checks what the screens show, what the database caches and what reaches system services. One
 * fixture starts the app for the whole collection and gets past the start paywall, and each test's
 * constructor resets popups, modals and the tab. Parallel runs are turned off because every test
 * shares that one running app.
 */
using DrawnUi.Maui.Controls;
using Microsoft.Extensions.DependencyInjection;
using MLInsects.Host;
using MLInsects.Views;
using MLInsects.Views.Content;
using MLInsects.Views.Paywalls;
using RenleVik.ApiClient;
using RenleVik.Storage;
using RenleVik.Storage.Enums;
using Xunit;

namespace MLInsects.Tests.Host;

/// <summary>The app started once by the host (fresh data folder), past its start paywall.</summary>
public sealed class HostFixture : IDisposable
{
    readonly string _data = Directory.CreateTempSubdirectory("host-jobs").FullName;
    public readonly HostApp Host;

    public HostFixture()
    {
        Host = HostApp.Start(_data);
        // If the start paywall does not appear within 15 s, the fixture goes on without pressing
        // back.
        if (Host.WaitFor(() => App.Shell.GetTopmostView() is ScreenPaywallStart, 15000))
            Host.Do("back");
    }

    /// <summary>Closes what a test left open and goes back to the Home tab.</summary>
    public void Reset()
    {
        // Runs on the UI thread and closes popups before popping modals, each without animation,
        // until both lists are empty; the blocking wait lets the reset finish before the test
        // constructor returns.
        Host.Ui.Run(async () =>
        {
            while (App.Shell.Popups.Count > 0)
                await App.Shell.ClosePopupAsync(false);
            while (App.Shell.NavigationStackModals.Count > 0)
                await App.Shell.PopModalAsync(false);
        }).GetAwaiter().GetResult();
        // Home is tapped only after the stacks are empty, so every test starts on the same tab.
        Host.Do("tap Home");
    }

    public void Dispose()
    {
        Host.Dispose();
        Directory.Delete(_data, true);
    }
}

[CollectionDefinition("Host jobs", DisableParallelization = true)]
public class HostJobsCollection : ICollectionFixture<HostFixture>
{
}

/// <summary>Jobs run from the main screen by the lines a user types into the host.</summary>
[Collection("Host jobs")]
public class JobsTests
{
    readonly HostApp _host;
    static SkiaShell Shell => App.Shell;

    public JobsTests(HostFixture app)
    {
        _host = app.Host;
        app.Reset();
    }

    LocalDatabase Db() => App.Instance.Services.GetRequiredService<LocalDatabase>();

    void Run(params string[] lines)
    {
        foreach (var line in lines)
            _host.Do(line);
    }

    /// <summary>
    /// Polls for up to 5 s; on failure it prints the last 40 host lines to show what was on screen
    /// instead.
    /// </summary>
    void AssertShows(string text) =>
        Assert.True(_host.WaitFor(() => _host.Shows(text), 5000), $"\"{text}\" not shown:\n{string.Join("\n", _host.Transcript.TakeLast(40))}");

    [Fact]
    public void Home_shows_the_popular_insects_of_hello_and_keeps_them_in_the_database()
    {
        AssertShows("Seven-spot Ladybird");
        var cached = Db().GetFileValueAsync<AuthResponceDto>("cacheRequired", null).GetAwaiter().GetResult();
        Assert.Contains(cached.Popular, i => i.Name == "Coccinella septempunctata");
    }

    [Fact]
    public void Catalogue_search_lists_the_servers_matches_and_nothing_for_unknown_text()
    {
        Run("tap Catalogue", "type SearchEntry bee");
        AssertShows("Western Honey Bee");
        Assert.True(_host.Shows("European Stag Beetle"));

        // Remembers the transcript length, so only lines printed after the second search are
        // checked for dialogs or errors.
        var before = _host.Transcript.Count;
        Run("type SearchEntry qqqq");
        Assert.True(_host.WaitFor(() => !_host.Shows("Western Honey Bee"), 5000));
        Assert.DoesNotContain(_host.Transcript.Skip(before), l => l.StartsWith("[dialog]") || l.StartsWith("[error]"));
    }

    [Fact]
    public void Details_load_from_the_server_once_then_from_the_cache()
    {
        Run("tap European Mantis");
        Assert.True(_host.WaitFor(() => Shell.GetTopmostView() is ScreenItemDetails, 5000));
        AssertShows("Mantis religiosa");
        using var db = Db();
        // The cache write may lag behind the screen, so it is polled for up to 5 s rather than
        // checked once.
        Assert.True(_host.WaitFor(() => db.Cache.Any(c => c.Type == CacheType.Item && c.Value.Contains("Mantis religiosa")), 5000));

        // The cached answer, changed, is what the next opening shows.
        var cached = db.Cache.Single(c => c.Type == CacheType.Item && c.Value.Contains("Mantis religiosa"));
        Assert.StartsWith("enitem", cached.Key);
        // Only the cached row holds "Mantis cached", so seeing it after reopening shows that the
        // second opening read the cache and not the server.
        cached.Value = cached.Value.Replace("Mantis religiosa", "Mantis cached");
        db.SaveChanges();
        Run("back", "tap European Mantis");
        AssertShows("Mantis cached");
    }

    [Fact]
    public void How_to_photo_opens_from_the_camera_screen_and_back_closes_it()
    {
        Run("tap Scan");
        Assert.True(_host.WaitFor(() => Shell.GetTopmostView() is ScreenCameraDetect, 5000));
        Run("tap Tips titl");
        Assert.True(_host.WaitFor(() => Shell.GetTopmostView() is ScreenHowToPhoto, 5000));
        Run("back");
        Assert.True(_host.WaitFor(() => Shell.GetTopmostView() is ScreenCameraDetect, 5000));
    }

    [Fact]
    public void Back_at_the_root_asks_to_press_again()
    {
        Run("back");
        // Back at the root is expected to give a press-again toast and leave the main screen on
        // top.
        Assert.Contains(_host.Transcript, l => l.StartsWith("[toast] Press back", StringComparison.OrdinalIgnoreCase));
        Assert.IsType<MainScreen>(Shell.GetTopmostView());
    }

    [Fact]
    public void Purchase_and_restore_on_the_start_paywall_end_unpaid_with_the_apps_messages()
    {
        Run("tap Collection", "tap Premium become");
        Assert.True(_host.WaitFor(() => Shell.GetTopmostView() is ScreenPaywallStart, 5000));

        Run("tap Subscribe annually");
        // The purchase is expected to end in an Error dialog and the restore in a no-purchases
        // message, leaving HasPremium false and the paywall open.
        Assert.True(_host.WaitFor(() => _host.TopDialog?.Title == "Error", 5000));
        Run("tap Ok", "tap Restore premium");
        Assert.True(_host.WaitFor(() => _host.TopDialog?.Message == "No purchases to restore", 5000));
        Run("tap Ok");
        Assert.False(App.Singletons.AdaptyManager.HasPremium);
        Assert.IsType<ScreenPaywallStart>(Shell.GetTopmostView());
    }

    [Fact]
    public void Settings_copy_the_user_id_and_share_the_app_through_the_system()
    {
        Run("tap Settings", "tap Tap to copy user i", "tap Share friends");
        Assert.Contains("[clipboard] " + App.Instance.User.Key, _host.Transcript);
        Assert.Contains(_host.Transcript, l => l.StartsWith("[share]") && l.Contains("/share"));
    }

    [Fact]
    public void A_language_change_rebuilds_the_shell_in_that_language()
    {
        var shell = Shell;
        Run("tap Settings", "tap Change language setting", "tap Deutsch");
        try
        {
            Assert.True(_host.WaitFor(() => Shell != shell && Shell.GetTopmostView() is ScreenPaywallStart, 5000));
            Assert.Equal("de", App.SelectedLang);
            AssertShows("39,99$ per year");
        }
        finally
        {
            // Back to English at once (the app ignores a second change within 3 s), past the paywall it brings.
            _host.Ui.Run(() =>
            {
                // Sets the locale and bootstraps directly rather than through the settings screen;
                // the rebuilt shell opens the start paywall again, which the back below closes.
                App.Instance.SetLocale("en");
                App.Instance.Bootstrap();
            }).GetAwaiter().GetResult();
            _host.WaitFor(() => Shell.GetTopmostView() is ScreenPaywallStart, 5000);
            Run("back");
        }
    }

    [Fact]
    public void Profile_saves_the_typed_name_and_the_picked_avatar_under_app_data()
    {
        var picture = Path.Combine(Path.GetTempPath(), $"avatar-{Guid.NewGuid():N}.png");
        // Only a few bytes are written, because the test compares the copied file byte for byte
        // and never reads it as a picture.
        File.WriteAllBytes(picture, [137, 80, 78, 71]);
        Run("tap Collection", "tap BtnProfile", "tap Edit name titl", "type name anna maria", "tap Ok");
        Assert.True(_host.WaitFor(() => App.Instance.User.Name == "Anna Maria", 5000));

        Run("pick " + picture, "tap Edit photo titl", "tap Upload from galler");
        Assert.True(_host.WaitFor(() => App.Instance.User.Avatar != null, 5000));
        // The avatar is expected to be copied under the app data folder with identical bytes, not
        // kept at the picked path.
        Assert.StartsWith(Microsoft.Maui.Storage.FileSystem.AppDataDirectory, App.Instance.User.Avatar);
        Assert.Equal(File.ReadAllBytes(picture), File.ReadAllBytes(App.Instance.User.Avatar));
        File.Delete(picture);
    }
}

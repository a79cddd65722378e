/*
 * Starts the app twice on one data folder to check the first start and the saved user. The first
 * run waits until the required data has loaded and the start paywall is the only modal over the
 * main screen, then finds the user key in the saved preferences. The second run must load that
 * same key and show the paywall again.
 */
using MLInsects.Host;
using MLInsects.Views.Content;
using MLInsects.Views.Paywalls;
using Xunit;

namespace MLInsects.Tests.Host;

/// <summary>The app holds process-wide state (dispatcher, Essentials): the host's tests run alone.</summary>
[CollectionDefinition("Host", DisableParallelization = true)]
public class HostCollection
{
}

/// <summary>The start as stubs/Host does it: MainApplication, MainActivity, App, AppShell, NavigationViewModel.</summary>
[Collection("Host")]
public class HostStartTests
{
    /// <summary>
    /// All three must hold at once: the main screen as root, exactly one modal, and that topmost
    /// view being the start paywall.
    /// </summary>
    static bool PaywallOverMainScreen() =>
        App.Shell.RootLayout is MainScreen && App.Shell.NavigationStackModals.Count == 1
                                           && App.Shell.GetTopmostView() is ScreenPaywallStart;

    [Fact]
    public void A_new_user_gets_the_start_paywall_over_the_main_screen_and_a_second_start_keeps_that_user()
    {
        var data = Directory.CreateTempSubdirectory("host-start").FullName;
        string key;
        using (var host = HostApp.Start(data))
        {
            Assert.True(host.WaitFor(() => App.RequiredDataLoaded && PaywallOverMainScreen(), 30000),
                string.Join("\n", host.Transcript));
            key = App.Instance.User.Key;
            Assert.Contains(key, File.ReadAllText(Path.Combine(data, "preferences.json")));
        }

        using (var again = HostApp.Start(data))
        {
            Assert.Equal(key, App.Instance.User.Key);
            Assert.True(again.WaitFor(PaywallOverMainScreen, 5000), string.Join("\n", again.Transcript));
        }
        Directory.Delete(data, true);
    }
}

/*
 * Android entry activity for the MAUI app. On creation it paints the navigation bar black and
 * starts AppsFlyer. The back button becomes a two-press exit when shell navigation has nothing
 * left to go back to.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using MLInsects.Services.AppsFlyer;

using Android.Content;
using Application = Android.App.Application;
using NorvoNia.Specials;

namespace MLInsects;

[Activity(Theme = "@style/MainSplashTheme",
    MainLauncher = true, LaunchMode = LaunchMode.SingleTask, ScreenOrientation = ScreenOrientation.SensorPortrait,
    ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.UiMode | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize | ConfigChanges.Density)]
public class MainActivity : MauiAppCompatActivity
{
    /// <summary>
    /// Set for two seconds after a back press that the shell could not handle, so that a second
    /// press in that window moves the task to the background.
    /// </summary>
    private bool maybe_exit = false;

    protected override void OnCreate(Bundle? savedInstanceState)
    {
        base.OnCreate(savedInstanceState);

        Window.SetNavigationBarColor(Android.Graphics.Color.Black);

        // Initialize AppsFlyer through our helper class
        AppsFlyerHelper.Init(this);
    }

    public override void OnBackPressed()
    {
        if (maybe_exit)
        {
            // This sends the app to the background without finishing the activity.
            MoveTaskToBack(true);
        }

        if (!App.Shell.GoBack(true))
        {
            App.Shell.ShowToast(MLInsects.Resources.Strings.ResStrings.PressBACKOnceAgain, 4000);
            maybe_exit = true;
            // Clears the flag after two seconds, so a later single press shows the toast again
            // instead of leaving.
            Tasks.StartDelayedAsync(TimeSpan.FromSeconds(2), async () => { maybe_exit = false; });
        }
    }
}

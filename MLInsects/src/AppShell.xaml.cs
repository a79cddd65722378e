using NorvoNia.Maui.Gestures;
using NorvoNia.Specials;
using DrawnUi.Maui.Controls;
using DrawnUi.Maui.Draw;
using MLInsects.ViewModels;
using MLInsects.Views;
using Application = Microsoft.Maui.Controls.Application;

namespace MLInsects;

public partial class AppShell : SkiaShell, IDisposable
{
    readonly MainPageViewModel _vm;
    
    /// <summary>
    /// When user uses native controls placed on top of active Shell content (does not trigger shell native event)
    /// </summary>
    /// <param name="size"></param>
    /// <returns></returns>
    public override double OnKeyboardResized(double size)
    {
        _vm.Presentation.Keyboard = size;
        
        return base.OnKeyboardResized(size);
    }
    
    public AppShell()
    {
        try
        {
            // Register all routes with Shell
            foreach (var (route, type) in AppRoutes.GetRoutes())
            {
                // Shell routes must be registered before any navigation to them, so this runs
                // first in the constructor.
                RegisterRoute(route, type);
            }

            // Action routes switch the bottom tab instead of pushing a page; the indices assume
            // search is the third tab and settings the fourth.
            RegisterActionRoute("search", () =>
            {
                NavigationLayout.SelectedIndex = 2;
            });
            RegisterActionRoute("settings", () =>
            {
                NavigationLayout.SelectedIndex = 3;
            });

            Super.BottomTabsHeight = 68;

            Super.NavBarHeight = 86;

            PopupsAnimationSpeed = 250;

            PopupBackgroundColor = Color.Parse("#44000000");

            PopupsBackgroundBlur = 6;

            ToastBackgroundColor = Color.Parse("#AA000000");

            ToastTextFont = "FontText";
            ToastTextFontWeight = 600;
            
            // The view model is taken from the service container, so it is null if
            // MainPageViewModel is not registered, and every later use of _vm would then throw.
            _vm = this.Services.GetService<MainPageViewModel>();
            BindingContext = _vm;
            
            // BindingContext is set before InitializeComponent so bindings in the XAML resolve
            // against the view model on first load.
            InitializeComponent();
        }
        catch (Exception e)
        {
            // Any failure here is shown instead of rethrown, which can leave the shell partly set
            // up with _vm still null.
            Super.DisplayException(this, e);
        }
    }
    
    /// <summary>
    /// Detection runs only while the camera screen is topmost; any other screen on top locks it, so
    /// it never works in the background.
    /// </summary>
    protected override void OnNavigated(SkiaShellNavigatedArgs e)
    {
        base.OnNavigated(e);

        var native = GetTopmostView();
        if (native is ScreenCameraDetect)
        {
            _vm.Recognition.UnlockDetection();
        }
        else
        {
            _vm.Recognition.LockDetection();
        }

    }
    
    /// <summary>
    /// We will quickly fade-in the app gracefully when ready.
    /// At this time controls are already initialized in their state, just the UI
    /// is first time drawn internally.
    /// </summary>
    private async void Canvas_WillFirstTimeDraw(object sender, SkiaDrawingContext skiaDrawingContext)
    {
        //we are on UI thread for sure
        Canvas.Opacity = 0.001; 
        // The fade is awaited, so the touch density below is set only after the 2 second fade
        // ends.
        await Canvas.FadeTo(1, 2000, Easing.Linear);
        
        // Gestures use the canvas rendering scale to convert between pixels and units.
        TouchEffect.Density = Canvas.RenderingScale;
    }

    /// <summary>
    /// Only the binding context is disposed; the shell owns the view model it took from the
    /// container.
    /// </summary>
    public void Dispose()
    {
        if (BindingContext is IDisposable disposable)
        {
            disposable.Dispose();
        }
    }

    /// <summary>
    /// Asks to rate app on the play store first, if opened returns true, otherwise open website and returns false
    /// </summary>
    /// <param name="context"></param>
    /// <returns></returns>
    public static bool AskForRating(
        Android.Content.Context context, string bundle)
    {
        // The Play Store app is tried first; the web page is opened only when no store activity
        // was started.
        if (OpenAppInMarket(context))
        {
            return true;
        }

        var intent = new Android.Content.Intent(
            Android.Content.Intent.ActionView,
            Android.Net.Uri.Parse(
                "https://play.google.com/store/apps/details?id=" + context.PackageName));
        
        context.StartActivity(intent);

        return false;
    }

    public static bool OpenAppInMarket(Android.Content.Context context)
    {
        var id = context.PackageName;

        var intent = new Android.Content.Intent(
            Android.Content.Intent.ActionView,
            Android.Net.Uri.Parse("market://details?id=" + id));
        var found = false;

        // Only activities belonging to the Play Store package are used, so other apps that handle
        // market links are skipped.
        var activities = context.PackageManager.QueryIntentActivities(intent, 0);
        foreach (var info in activities)
        {
            if (info.ActivityInfo.ApplicationInfo.PackageName
                .Equals("com.android.vending"))
            {
                var activityInfo = info.ActivityInfo;
                var name = new Android.Content.ComponentName(
                    activityInfo.ApplicationInfo.PackageName,
                    activityInfo.Name);
                // The flags are added inside the loop, so a second match adds the same flags
                // again, which changes nothing.
                intent.AddFlags(
                    Android.Content.ActivityFlags.NewTask |
                    Android.Content.ActivityFlags.ResetTaskIfNeeded |
                    Android.Content.ActivityFlags.ClearTop);
                intent.SetComponent(name);
                context.StartActivity(intent);
                found = true;
            }
        }

        // Returns true if at least one matching store activity was started.
        return found;
    }
}

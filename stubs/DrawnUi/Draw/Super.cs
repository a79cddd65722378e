// Stand-in for the drawn-UI framework's static services (Super), its app-builder setup and the AddGestures attached properties.
using System.Diagnostics;
using System.Windows.Input;
using Microsoft.Maui.Hosting;

namespace DrawnUi.Maui.Draw;

public static class Super
{
    /// <summary>The app's services, set when the MAUI app is built (see UseDrawnUi).</summary>
    public static IServiceProvider Services { get; set; }

    public static double NavBarHeight { get; set; } = 44;
    public static double BottomTabsHeight { get; set; } = 56;
    public static double StatusBarHeight { get; set; } = 24;

    public static ScreenMetrics Screen { get; } = new();

    public static event EventHandler InsetsChanged;
    public static event Action OnMauiAppCreated;

    /// <summary>Lets the host report new insets (status bar, bottom inset) like a device rotation would.</summary>
    public static void SetInsets(double statusBarHeight, double bottomInset)
    {
        StatusBarHeight = statusBarHeight;
        Screen.BottomInset = bottomInset;
        InsetsChanged?.Invoke(null, EventArgs.Empty);
    }

    internal static void RaiseAppCreated(IServiceProvider services)
    {
        Services = services;
        OnMauiAppCreated?.Invoke();
    }

    public static void Log(Exception e, string caller = null)
    {
        Trace.WriteLine($"[DrawnUi] {caller}: {e}");
    }

    public static void Log(string message)
    {
        Trace.WriteLine($"[DrawnUi] {message}");
    }

    /// <summary>Shows an exception in place of a view: logged, and kept for the host to show.</summary>
    public static void DisplayException(Element view, Exception e)
    {
        LastDisplayedException = e;
        Log(e, view?.GetType().Name);
    }

    public static Exception LastDisplayedException { get; private set; }

    public static Color NavigationBarColor { get; private set; }

    public static void SetNavigationBarColor(Color background, Color divider, bool darkStatusBarTint)
    {
        NavigationBarColor = background;
    }
}

public class ScreenMetrics
{
    public double Density { get; set; } = 1;
    public double WidthDips { get; set; } = 380;
    public double HeightDips { get; set; } = 700;
    public double BottomInset { get; set; }
}

public class WindowParameters
{
    public int Width { get; set; }
    public int Height { get; set; }
    public bool IsFixedSize { get; set; }
}

public class UiSettings
{
    public bool MobileIsFullscreen { get; set; }
    public bool UseDesktopKeyboard { get; set; }
    public WindowParameters DesktopWindow { get; set; }
}

public static class DrawnUiBuilderExtensions
{
    /// <summary>
    /// Hooks the framework into the app: Super.Services is set when the app is built, and Super.OnMauiAppCreated is
    /// raised once the start that built it has run (the next turn of the UI thread; at once when there is none).
    /// </summary>
    public static MauiAppBuilder UseDrawnUi(this MauiAppBuilder builder, UiSettings settings = null)
    {
        if (settings?.DesktopWindow != null)
        {
            Super.Screen.WidthDips = settings.DesktopWindow.Width;
            Super.Screen.HeightDips = settings.DesktopWindow.Height;
        }
        builder.Services.AddSingleton<IMauiInitializeService, AppCreatedService>();
        return builder;
    }

    class AppCreatedService : IMauiInitializeService
    {
        public void Initialize(IServiceProvider services)
        {
            Super.Services = services;
            var dispatcher = Microsoft.Maui.Dispatching.Dispatcher.GetForCurrentThread();
            if (dispatcher == null || !dispatcher.Dispatch(() => Super.RaiseAppCreated(services)))
                Super.RaiseAppCreated(services);
        }
    }

    /// <summary>Registers a font file for an alias at a weight (the alias gets the weight number appended).</summary>
    public static IFontCollection AddFont(this IFontCollection fonts, string filename, string alias, FontWeight weight)
    {
        return fonts.AddFont(filename, $"{alias}{(int)weight}");
    }
}

/// <summary>Tap handling attached to any control.</summary>
public static class AddGestures
{
    public static readonly BindableProperty CommandTappedProperty = BindableProperty.CreateAttached("CommandTapped",
        typeof(ICommand), typeof(AddGestures), null);
    public static ICommand GetCommandTapped(BindableObject view) => (ICommand)view.GetValue(CommandTappedProperty);
    public static void SetCommandTapped(BindableObject view, ICommand value) => view.SetValue(CommandTappedProperty, value);

    public static readonly BindableProperty CommandTappedParameterProperty = BindableProperty.CreateAttached("CommandTappedParameter",
        typeof(object), typeof(AddGestures), null);
    public static object GetCommandTappedParameter(BindableObject view) => view.GetValue(CommandTappedParameterProperty);
    public static void SetCommandTappedParameter(BindableObject view, object value) => view.SetValue(CommandTappedParameterProperty, value);

    public static readonly BindableProperty AnimationTappedProperty = BindableProperty.CreateAttached("AnimationTapped",
        typeof(SkiaTouchAnimation), typeof(AddGestures), SkiaTouchAnimation.None);
    public static SkiaTouchAnimation GetAnimationTapped(BindableObject view) => (SkiaTouchAnimation)view.GetValue(AnimationTappedProperty);
    public static void SetAnimationTapped(BindableObject view, SkiaTouchAnimation value) => view.SetValue(AnimationTappedProperty, value);

    public static readonly BindableProperty LockPanningProperty = BindableProperty.CreateAttached("LockPanning",
        typeof(bool), typeof(AddGestures), false);
    public static bool GetLockPanning(BindableObject view) => (bool)view.GetValue(LockPanningProperty);
    public static void SetLockPanning(BindableObject view, bool value) => view.SetValue(LockPanningProperty, value);

    public static readonly BindableProperty TransformViewProperty = BindableProperty.CreateAttached("TransformView",
        typeof(SkiaControl), typeof(AddGestures), null);
    public static SkiaControl GetTransformView(BindableObject view) => (SkiaControl)view.GetValue(TransformViewProperty);
    public static void SetTransformView(BindableObject view, SkiaControl value) => view.SetValue(TransformViewProperty, value);

    /// <summary>Runs the attached tap command of a control (its parameter, else the control's BindingContext); false when it has none.</summary>
    internal static bool Process(SkiaControl control, SkiaGesturesParameters args)
    {
        var command = GetCommandTapped(control);
        if (command == null)
            return false;
        if (args.Type == NorvoNia.Maui.Gestures.TouchActionResult.Tapped)
        {
            var parameter = GetCommandTappedParameter(control) ?? control.BindingContext;
            if (command.CanExecute(parameter))
                command.Execute(parameter);
        }
        return true;
    }
}

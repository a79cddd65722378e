/*
 * Android application class that hands app construction to MauiProgram.CreateMauiApp.
 */
using Android.App;
using Android.Runtime;
using NorvoNia.Maui.Gestures;

namespace MLInsects;

[Application]
public class MainApplication : MauiApplication
{
    /// <summary>
    /// The Android runtime needs this handle constructor to wrap the Java-side instance.
    /// </summary>
    public MainApplication(IntPtr handle, JniHandleOwnership ownership)
        : base(handle, ownership)
    {

    }

    protected override MauiApp CreateMauiApp() => MauiProgram.CreateMauiApp();
}

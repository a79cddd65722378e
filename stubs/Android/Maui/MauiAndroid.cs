// Stand-in for MAUI's Android-only pieces: the Android application and activity base classes and the Android lifecycle events.
using Android.App;
using Android.OS;
using Android.Runtime;
using Microsoft.Maui.Hosting;
using Microsoft.Maui.LifecycleEvents;

namespace Microsoft.Maui
{
    /// <summary>The Android application: builds the MauiApp when Android creates it.</summary>
    public abstract class MauiApplication : global::Android.App.Application, IPlatformApplication
    {
        protected MauiApplication(IntPtr handle, JniHandleOwnership ownership) : base(handle, ownership) { }

        /// <summary>The running application (set by OnCreate).</summary>
        public static MauiApplication Current { get; private set; }

        public MauiApp MauiApp { get; private set; }

        public IServiceProvider Services { get; private set; }

        public IApplication Application { get; private set; }

        protected abstract MauiApp CreateMauiApp();

        public override void OnCreate()
        {
            MauiApp = CreateMauiApp();
            Services = MauiApp.Services;
            Current = this;
            IPlatformApplication.Current = this;
            Application = Services.GetRequiredService<IApplication>();
            base.OnCreate();
        }
    }

    /// <summary>The Android activity that hosts the MAUI window.</summary>
    public class MauiAppCompatActivity : Activity
    {
        /// <summary>The activity in front (Platform.CurrentActivity on a device).</summary>
        public static Activity CurrentActivity { get; private set; }

        /// <summary>
        /// This stub derives from Activity, where MAUI's MauiAppCompatActivity derives from
        /// AppCompatActivity.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Only OnCreate sets this and nothing clears it here; on a device
            // Platform.CurrentActivity follows the lifecycle, changing as other activities resume.
            CurrentActivity = this;
            var events = IPlatformApplication.Current?.Services.GetService<ILifecycleEventService>();
            foreach (var del in events?.GetEventDelegates<AndroidLifecycle.OnCreate>(nameof(AndroidLifecycle.OnCreate)) ?? [])
                del(this, savedInstanceState);
        }
    }
}

namespace Microsoft.Maui.LifecycleEvents
{
    public static class AndroidLifecycle
    {
        public delegate void OnCreate(Activity activity, Bundle savedInstanceState);
    }

    public interface IAndroidLifecycleBuilder : ILifecycleBuilder
    {
    }

    public static class AndroidLifecycleExtensions
    {
        public static ILifecycleBuilder AddAndroid(this ILifecycleBuilder builder, Action<IAndroidLifecycleBuilder> configureDelegate)
        {
            configureDelegate?.Invoke(new AndroidLifecycleBuilder(builder));
            return builder;
        }

        public static IAndroidLifecycleBuilder OnCreate(this IAndroidLifecycleBuilder lifecycle, AndroidLifecycle.OnCreate del)
        {
            lifecycle.AddEvent(nameof(AndroidLifecycle.OnCreate), del);
            return lifecycle;
        }

        sealed class AndroidLifecycleBuilder(ILifecycleBuilder builder) : IAndroidLifecycleBuilder
        {
            public void AddEvent<TDelegate>(string eventName, TDelegate action) where TDelegate : Delegate => builder.AddEvent(eventName, action);
        }
    }
}

/// <summary>MAUI's Android-only Platform.CurrentActivity.</summary>
public static class MauiPlatformAndroidExtensions
{
    extension(Microsoft.Maui.ApplicationModel.Platform)
    {
        public static Activity CurrentActivity => Microsoft.Maui.MauiAppCompatActivity.CurrentActivity;
    }
}

// Stand-in for the AppsFlyer Android SDK: install attribution entry points (no network).
using Android.Runtime;

namespace Com.Appsflyer
{
    [Register("com/appsflyer/AppsFlyerConversionListener", "", "Com.Appsflyer.IAppsFlyerConversionListenerInvoker")]
    public interface IAppsFlyerConversionListener : IJavaObject, Java.Interop.IJavaPeerable
    {
    }

    [Register("com/appsflyer/AppsFlyerLib", DoNotGenerateAcw = true)]
    public sealed class AppsFlyerLib : Java.Lang.Object
    {
        AppsFlyerLib() { }

        public static AppsFlyerLib Instance { get; } = new();

        public string DevKey { get; private set; }

        public bool IsStarted { get; private set; }

        public AppsFlyerLib Init(string key, IAppsFlyerConversionListener conversionDataListener, Android.Content.Context context)
        {
            ArgumentNullException.ThrowIfNull(context);
            DevKey = key;
            return this;
        }

        /// <summary>Starts attribution; without a dev key from Init the SDK does not start.</summary>
        public void Start(Android.Content.Context context) => IsStarted = !string.IsNullOrEmpty(DevKey);
    }
}

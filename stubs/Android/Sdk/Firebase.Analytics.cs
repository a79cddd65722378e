// Stand-in for the Firebase Analytics Android SDK: keeps the events logged (no network).
using Android.Runtime;

namespace Firebase.Analytics
{
    [Register("com/google/firebase/analytics/FirebaseAnalytics", DoNotGenerateAcw = true)]
    public sealed class FirebaseAnalytics : Java.Lang.Object
    {
        static FirebaseAnalytics instance;

        FirebaseAnalytics() { }

        internal List<(string Name, Dictionary<string, object> Parameters)> Events { get; } = new();

        public static FirebaseAnalytics GetInstance(Android.Content.Context context)
        {
            ArgumentNullException.ThrowIfNull(context);
            lock (typeof(FirebaseAnalytics))
                return instance ??= new FirebaseAnalytics();
        }

        public void LogEvent(string name, Android.OS.Bundle parameters)
        {
            // Any name is recorded; the Firebase SDK validates names and uploads events.
            lock (Events)
                Events.Add((name, parameters == null ? new() : new(parameters.Values)));
        }
    }
}

// Stand-in for the Firebase Android SDK: the app's initialisation entry point.
using Android.Runtime;

namespace Firebase
{
    [Register("com/google/firebase/FirebaseApp", DoNotGenerateAcw = true)]
    public sealed class FirebaseApp : Java.Lang.Object
    {
        FirebaseApp(Android.Content.Context context) => Context = context;

        public Android.Content.Context Context { get; }

        /// <summary>The default app, once initialised.</summary>
        public static FirebaseApp Instance { get; private set; }

        /// <summary>Initialises the default app once; later calls return it.</summary>
        public static FirebaseApp InitializeApp(Android.Content.Context context)
        {
            lock (typeof(FirebaseApp))
                return Instance ??= new FirebaseApp(context);
        }
    }
}

// Stand-in for the Android device: android.os (bundles, loopers and handler threads running posted work).
using System.Collections.Concurrent;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Bundle", DoNotGenerateAcw = true)]
    public sealed class Bundle : Java.Lang.Object
    {
        internal Dictionary<string, object> Values { get; } = new();

        public void PutString(string key, string value) => Values[key] = value;
    }

    public static class Environment
    {
        public const string DirectoryDocuments = "Documents";
    }

    /// <summary>A message queue that one thread drains.</summary>
    [Register("android/os/Looper", DoNotGenerateAcw = true)]
    public sealed class Looper : Java.Lang.Object
    {
        readonly BlockingCollection<Action> queue = new();

        internal void Post(Action action) => queue.Add(action);

        internal void Loop()
        {
            foreach (var action in queue.GetConsumingEnumerable())
                action();
        }

        internal void QuitSafely() => queue.CompleteAdding();
    }

    [Register("android/os/Handler", DoNotGenerateAcw = true)]
    public class Handler : Java.Lang.Object
    {
        readonly Looper looper;

        public Handler(Looper looper) => this.looper = looper;

        /// <summary>Queues the action on the looper's thread; false once the looper quits.</summary>
        public bool Post(Action action)
        {
            try
            {
                looper.Post(action);
                return true;
            }
            catch (InvalidOperationException)
            {
                return false;
            }
        }
    }

    [Register("android/os/HandlerThread", DoNotGenerateAcw = true)]
    public class HandlerThread : Java.Lang.Thread
    {
        readonly Looper looper = new();

        public HandlerThread(string name) : base(name) { }

        public Looper Looper => looper;

        public override void Run() => looper.Loop();

        public bool QuitSafely()
        {
            // Always returns true here, even before Start; Android returns false while the thread
            // has no looper yet, as before it is started.
            looper.QuitSafely();
            return true;
        }
    }
}

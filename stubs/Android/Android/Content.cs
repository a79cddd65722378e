// Stand-in for the Android device: contexts, activities, intents and the other android.* classes the app names.
using Android.Runtime;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags
    {
        GrantReadUriPermission = 0x1,
        ClearTop = 0x4000000,
        NewTask = 0x10000000,
        ResetTaskIfNeeded = 0x200000,
    }

    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public abstract class Context : Java.Lang.Object
    {
        protected Context() { }

        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>The activities this device was asked to start (no other apps but a mail app are installed here).</summary>
        internal static readonly List<Intent> Started = new();

        public string PackageName => Microsoft.Maui.ApplicationModel.AppInfo.Current.PackageName;

        public PM.PackageManager PackageManager { get; } = new();

        public Res.AssetManager Assets { get; } = new();

        /// <summary>
        /// Records and logs every intent, and acts only on mail. Android's method throws
        /// ActivityNotFoundException when no activity handles an intent, which never happens here.
        /// </summary>
        public void StartActivity(Intent intent)
        {
            lock (Started)
                Started.Add(intent);
            Console.WriteLine($"[android] startActivity {intent}");
            // The mail app takes a message to an address, also when picked from a chooser: the system's e-mail composer.
            if ((intent.Action == Intent.ActionChooser ? intent.Extras.GetValueOrDefault(Intent.ExtraIntent) : intent) is Intent { IsMail: true } mail)
                Microsoft.Maui.ApplicationModel.Communication.Email.Default.ComposeAsync(new(
                    mail.Extras.GetValueOrDefault(Intent.ExtraSubject) as string, mail.Extras.GetValueOrDefault(Intent.ExtraText) as string,
                    (string[])mail.Extras[Intent.ExtraEmail]));
        }

        public Java.IO.File GetExternalFilesDir(string type)
        {
            // Always a folder under the system temp path, created here. Android gives an app
            // folder on external storage and may return null when that storage is missing.
            var dir = Path.Combine(Path.GetTempPath(), "android-external", PackageName, type ?? "");
            Directory.CreateDirectory(dir);
            return new Java.IO.File(dir);
        }
    }

    [Register("android/content/ComponentName", DoNotGenerateAcw = true)]
    public sealed class ComponentName : Java.Lang.Object
    {
        public ComponentName(string pkg, string cls)
        {
            PackageName = pkg;
            ClassName = cls;
        }

        public string PackageName { get; }
        public string ClassName { get; }
    }

    [Register("android/content/Intent", DoNotGenerateAcw = true)]
    public class Intent : Java.Lang.Object
    {
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string ExtraEmail = "android.intent.extra.EMAIL";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraText = "android.intent.extra.TEXT";
        public const string ExtraStream = "android.intent.extra.STREAM";
        public const string ExtraIntent = "android.intent.extra.INTENT";
        public const string ExtraTitle = "android.intent.extra.TITLE";

        public Intent(string action) => Action = action;

        public Intent(string action, Android.Net.Uri uri) : this(action) => Data = uri;

        public string Action { get; }
        public Android.Net.Uri Data { get; }
        public string Type { get; private set; }
        public ActivityFlags Flags { get; private set; }
        public ComponentName Component { get; private set; }
        public Dictionary<string, object> Extras { get; } = new();

        /// <summary>
        /// Data stays as it was, whereas Android's setType clears any data set before.
        /// </summary>
        public Intent SetType(string type)
        {
            Type = type;
            return this;
        }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public Intent SetComponent(ComponentName component)
        {
            Component = component;
            return this;
        }

        public Intent PutExtra(string name, string value) => Put(name, value);
        public Intent PutExtra(string name, string[] value) => Put(name, value);
        public Intent PutExtra(string name, Android.OS.IParcelable value) => Put(name, value);

        Intent Put(string name, object value)
        {
            Extras[name] = value;
            return this;
        }

        /// <summary>The activity that would handle the intent: the mail app for a message to an address, else none (no other apps are installed on this device).</summary>
        public ComponentName ResolveActivity(PM.PackageManager pm) =>
            Component ?? (IsMail ? new ComponentName("com.android.email", "com.android.email.activity.ComposeActivityEmail") : null);

        internal bool IsMail => Action == ActionSend && Extras.GetValueOrDefault(ExtraEmail) is string[];

        public static Intent CreateChooser(Intent target, string title) =>
            new Intent(ActionChooser).Put(ExtraIntent, target).Put(ExtraTitle, title);

        public override string ToString() => $"Intent {{ act={Action}{(Data == null ? "" : " dat=" + Data)}{(Type == null ? "" : " typ=" + Type)} }}";
    }
}

namespace Android.Content.Res
{
    public sealed class AssetManager
    {
        /// <summary>Opens a packaged asset (the app's files beside its assembly).</summary>
        public Stream Open(string fileName)
        {
            try
            {
                return File.OpenRead(Path.Combine(AppContext.BaseDirectory, fileName));
            }
            catch (IOException e)
            {
                // A missing file comes out as a plain Java.IO.IOException, whereas Android's asset
                // manager throws FileNotFoundException for a missing asset.
                throw new Java.IO.IOException(e.Message);
            }
        }
    }
}

namespace Android.Content.PM
{
    public enum LaunchMode { Multiple = 0, SingleTop = 1, SingleTask = 2, SingleInstance = 3 }

    public enum ScreenOrientation { Unspecified = -1, Portrait = 1, SensorPortrait = 7 }

    [Flags]
    public enum ConfigChanges
    {
        Orientation = 0x80, ScreenLayout = 0x100, UiMode = 0x200, ScreenSize = 0x400, SmallestScreenSize = 0x800, Density = 0x1000,
    }

    public sealed class ApplicationInfo
    {
        public string PackageName { get; set; }
    }

    public sealed class ActivityInfo
    {
        public string Name { get; set; }
        public ApplicationInfo ApplicationInfo { get; set; }
    }

    public sealed class ResolveInfo
    {
        public ActivityInfo ActivityInfo { get; set; }
    }

    [Flags]
    public enum PackageInfoFlags { None = 0 }

    public sealed class PackageManager
    {
        /// <summary>Activities that can handle the intent: none, no other apps are installed on this device.</summary>
        public IList<ResolveInfo> QueryIntentActivities(Intent intent, PackageInfoFlags flags) => new List<ResolveInfo>();
    }
}

namespace Android.Net
{
    [Register("android/net/Uri", DoNotGenerateAcw = true)]
    public sealed class Uri : Java.Lang.Object, Android.OS.IParcelable
    {
        readonly string text;

        Uri(string text) => this.text = text;

        public string Scheme => text.IndexOf(':') is var i and > 0 ? text.Substring(0, i) : null;

        /// <summary>
        /// Null throws ArgumentNullException here, whereas Android's parse throws
        /// NullPointerException.
        /// </summary>
        public static Uri Parse(string uriString) => new(uriString ?? throw new ArgumentNullException(nameof(uriString)));

        public override string ToString() => text;
    }
}

namespace Android.OS
{
    public interface IParcelable
    {
    }
}

namespace AndroidX.Core.Content
{
    public static class FileProvider
    {
        /// <summary>content://authority/files/name for a file under the app's storage.</summary>
        public static Android.Net.Uri GetUriForFile(Android.Content.Context context, string authority, Java.IO.File file)
        {
            // Only checks that the file exists, and names it by its bare file name under files/.
            // The AndroidX provider instead matches the path against its configured roots and
            // throws when none holds it.
            if (!file.Exists())
                throw new Java.Lang.IllegalArgumentException("Failed to find configured root that contains " + file.AbsolutePath);
            return Android.Net.Uri.Parse("content://" + authority + "/files/" + Uri.EscapeDataString(System.IO.Path.GetFileName(file.AbsolutePath)));
        }
    }
}

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public Android.Content.PM.LaunchMode LaunchMode { get; set; }
        public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
        public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute
    {
    }

    [Register("android/app/Application", DoNotGenerateAcw = true)]
    public class Application : Android.Content.Context
    {
        protected Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            if (javaReference == IntPtr.Zero)
                SetHandle(Java.Interop.JavaVM.NewRef(new Java.Interop.JavaInstance { ClassName = "android/app/Application", Value = this }), JniHandleOwnership.TransferLocalRef);
            Current = this;
        }

        internal static Application Current { get; private set; }

        /// <summary>The running application.</summary>
        public static Android.Content.Context Context => Current;

        public virtual void OnCreate() { }
    }

    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public class Activity : Android.Content.Context
    {
        public Android.Views.Window Window { get; } = new();

        public Application Application => Application.Current;

        public bool IsTaskInBackground { get; private set; }

        protected virtual void OnCreate(Android.OS.Bundle savedInstanceState) => IsTaskInBackground = false;

        /// <summary>What the system calls to create the activity (it runs OnCreate).</summary>
        public void PerformCreate(Android.OS.Bundle savedInstanceState) => OnCreate(savedInstanceState);

        public virtual void OnBackPressed() { }

        /// <summary>
        /// Ignores nonRoot and always reports success. Android returns false when nonRoot is false
        /// and the activity is not the root of its task.
        /// </summary>
        public bool MoveTaskToBack(bool nonRoot)
        {
            IsTaskInBackground = true;
            return true;
        }
    }
}

namespace Android.Views
{
    public sealed class Window
    {
        public int NavigationBarColor { get; private set; }

        public void SetNavigationBarColor(Android.Graphics.Color color) => NavigationBarColor = color;
    }
}

namespace Android.Util
{
    public static class Log
    {
        public static int Debug(string tag, string msg)
        {
            System.Diagnostics.Debug.WriteLine(msg, tag);
            return msg?.Length ?? 0;
        }
    }
}

namespace Android.Widget
{
    public enum ToastLength { Short = 0, Long = 1 }

    [Register("android/widget/Toast", DoNotGenerateAcw = true)]
    public sealed class Toast : Java.Lang.Object
    {
        readonly string text;

        Toast(string text) => this.text = text;

        /// <summary>
        /// Context and duration are ignored, and Show only prints the text.
        /// </summary>
        public static Toast MakeText(Android.Content.Context context, string text, ToastLength duration) => new(text);

        public void Show() => Console.WriteLine("[android] toast " + text);
    }
}

namespace Android.Media
{
    /// <summary>Picture metadata reader; the app names only the namespace.</summary>
    public sealed class ExifInterface
    {
    }
}

namespace Android.Provider
{
    public static class Settings
    {
        public const string ActionApplicationDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS";
    }
}

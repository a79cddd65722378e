// Stand-in for the drawn-UI framework's helpers: resource lookup, disposal of view trees, image source from a
// string, named colors, a restarting timer.
using System.Reflection;
using DrawnUi.Maui.Draw;

namespace DrawnUi.Maui.Extensions
{
    public static class HelperExtensions
    {
        /// <summary>A resource by key from the dictionary or its merged dictionaries; default when missing.</summary>
        public static T Get<T>(this ResourceDictionary resources, string key)
            => resources.TryGetValue(key, out var value) && value is T typed ? typed : default;

        /// <summary>Disposes a view and its children: drawn controls and layouts' children depth first.</summary>
        public static void DisposeControlAndChildren(this IView view)
        {
            switch (view)
            {
                case DrawnUi.Maui.Views.DrawnView drawn:
                    drawn.Content?.Dispose();
                    break;
                case SkiaControl control:
                    control.Dispose();
                    break;
                case Layout layout:
                    foreach (var child in layout.Children.ToList())
                        child.DisposeControlAndChildren();
                    break;
                case ContentView content:
                    (content.Content as IView)?.DisposeControlAndChildren();
                    break;
            }
            if (view is IDisposable disposable and not SkiaControl)
                disposable.Dispose();
        }
    }
}

namespace DrawnUi.Maui.Infrastructure.Xaml
{
    /// <summary>Turns a string into an image source: a URI for http(s), else a file.</summary>
    public class FrameworkImageSourceConverter : System.ComponentModel.TypeConverter
    {
        public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, Type sourceType)
            => sourceType == typeof(string);

        public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context,
            System.Globalization.CultureInfo culture, object value)
        {
            var text = (value as string)?.Trim();
            if (string.IsNullOrEmpty(text))
                return null;
            return Uri.TryCreate(text, UriKind.Absolute, out var uri) && uri.Scheme.StartsWith("http")
                ? ImageSource.FromUri(uri)
                : ImageSource.FromFile(text);
        }
    }
}

namespace DrawnUi.Maui.Infrastructure.Extensions
{
    public static class ColorExtensions
    {
        /// <summary>The named colors of MAUI by lower-case name ("white", "darkred", ...).</summary>
        public static readonly IDictionary<string, Color> ColorLookup = typeof(Colors)
            .GetFields(BindingFlags.Public | BindingFlags.Static)
            .Where(f => f.FieldType == typeof(Color))
            .ToDictionary(f => f.Name.ToLowerInvariant(), f => (Color)f.GetValue(null));
    }
}

namespace DrawnUi.Maui.Infrastructure
{
    /// <summary>Calls back once after a delay with the last argument given; each Restart starts the delay again.</summary>
    public class RestartingTimer<T>
    {
        readonly TimeSpan _delay;
        readonly Action<T> _callback;
        CancellationTokenSource _cancel;

        public RestartingTimer(TimeSpan delay, Action<T> callback)
        {
            _delay = delay;
            _callback = callback;
        }

        public void Start(T arg) => Restart(arg);

        public void Restart(T arg)
        {
            var cancel = new CancellationTokenSource();
            Interlocked.Exchange(ref _cancel, cancel)?.Cancel();
            Task.Delay(_delay, cancel.Token).ContinueWith(t => _callback(arg), cancel.Token,
                TaskContinuationOptions.OnlyOnRanToCompletion, TaskScheduler.Default);
        }

        public void Stop() => Interlocked.Exchange(ref _cancel, null)?.Cancel();
    }
}

namespace DrawnUi.Maui.Infrastructure.Models { internal static class NamespaceAnchor { } }
namespace DrawnUi.Maui.Models { internal static class NamespaceAnchor { } }

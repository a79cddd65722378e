// Stand-in for the Android platform side of MAUI Essentials: files, preferences, network, app info, and the
// system screens (share, e-mail, browser, launcher, clipboard, file picker), which here print what they were asked.
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.ApplicationModel.Communication;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;

namespace MLInsects.Host;

public sealed class HostEssentials : IFileSystem, IPreferences, IConnectivity, IAppInfo, ILauncher, IShare, IEmail,
    IBrowser, IClipboard, IFilePicker
{
    readonly Action<string> _say;
    readonly string _prefsFile;
    readonly JsonObject _prefs;
    readonly Queue<string> _picks = new();
    string _clipboard;

    public HostEssentials(string dataDir, Action<string> say)
    {
        _say = say;
        AppDataDirectory = Path.Combine(dataDir, "appdata");
        CacheDirectory = Path.Combine(dataDir, "cache");
        Directory.CreateDirectory(AppDataDirectory);
        Directory.CreateDirectory(CacheDirectory);
        _prefsFile = Path.Combine(dataDir, "preferences.json");
        _prefs = File.Exists(_prefsFile) ? JsonNode.Parse(File.ReadAllText(_prefsFile)).AsObject() : new JsonObject();
    }

    /// <summary>Gives MAUI these pieces through its own internal setters, as the Android build has them built in.</summary>
    public void Install()
    {
        Set(typeof(FileSystem), "SetCurrent", typeof(IFileSystem));
        Set(typeof(Preferences), "SetDefault", typeof(IPreferences));
        Set(typeof(Connectivity), "SetCurrent", typeof(IConnectivity));
        Set(typeof(AppInfo), "SetCurrent", typeof(IAppInfo));
        Set(typeof(Launcher), "SetDefault", typeof(ILauncher));
        Set(typeof(Share), "SetDefault", typeof(IShare));
        Set(typeof(Email), "SetDefault", typeof(IEmail));
        Set(typeof(Browser), "SetDefault", typeof(IBrowser));
        Set(typeof(Clipboard), "SetDefault", typeof(IClipboard));
        Set(typeof(FilePicker), "SetDefault", typeof(IFilePicker));
    }

    void Set(Type owner, string setter, Type service) =>
        owner.GetMethod(setter, BindingFlags.Static | BindingFlags.NonPublic, [service])!.Invoke(null, [this]);

    /// <summary>The file the next FilePicker call returns (what the user would pick).</summary>
    public void QueuePick(string file) => _picks.Enqueue(Path.GetFullPath(file));

    // FileSystem: app data of this run; package files are the app's Resources/Raw copied beside the program.
    public string AppDataDirectory { get; }
    public string CacheDirectory { get; }

    string PackagePath(string filename) => Path.Combine(AppContext.BaseDirectory, filename.Replace('\\', '/'));

    public Task<Stream> OpenAppPackageFileAsync(string filename) =>
        File.Exists(PackagePath(filename))
            ? Task.FromResult<Stream>(File.OpenRead(PackagePath(filename)))
            : Task.FromException<Stream>(new FileNotFoundException("Not in the app package", filename));

    public Task<bool> AppPackageFileExistsAsync(string filename) => Task.FromResult(File.Exists(PackagePath(filename)));

    // Preferences: one JSON file per run folder, written on each change.
    static string PrefKey(string key, string sharedName) => string.IsNullOrEmpty(sharedName) ? key : sharedName + "/" + key;

    public bool ContainsKey(string key, string sharedName = null)
    {
        lock (_prefs) return _prefs.ContainsKey(PrefKey(key, sharedName));
    }

    public void Remove(string key, string sharedName = null)
    {
        lock (_prefs)
        {
            _prefs.Remove(PrefKey(key, sharedName));
            SavePrefs();
        }
    }

    public void Clear(string sharedName = null)
    {
        lock (_prefs)
        {
            foreach (var key in _prefs.Select(p => p.Key).ToList())
                if (string.IsNullOrEmpty(sharedName) ? !key.Contains('/') : key.StartsWith(sharedName + "/"))
                    _prefs.Remove(key);
            SavePrefs();
        }
    }

    /// <summary>
    /// Any value JSON can serialize is stored here, whereas MAUI's Preferences accept only a fixed
    /// set of simple types.
    /// </summary>
    public void Set<T>(string key, T value, string sharedName = null)
    {
        lock (_prefs)
        {
            _prefs[PrefKey(key, sharedName)] = value == null ? null : JsonSerializer.SerializeToNode(value);
            SavePrefs();
        }
    }

    public T Get<T>(string key, T defaultValue, string sharedName = null)
    {
        lock (_prefs)
            return _prefs.TryGetPropertyValue(PrefKey(key, sharedName), out var node) && node != null
                ? node.Deserialize<T>()
                : defaultValue;
    }

    void SavePrefs() => File.WriteAllText(_prefsFile, _prefs.ToJsonString());

    // Connectivity: this machine is online (the API server stand-in is on loopback).
    public IEnumerable<ConnectionProfile> ConnectionProfiles => [ConnectionProfile.WiFi];
    public NetworkAccess NetworkAccess => NetworkAccess.Internet;
    /// <summary>
    /// The change event keeps no handlers and is never raised, and access stays Internet with one
    /// WiFi profile, unlike MAUI, which reports changes in the device's network.
    /// </summary>
    public event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged { add { } remove { } }

    // AppInfo: the app's identity as its Android manifest would give it.
    public string PackageName => "com.mlinsects.app";
    public string Name => "MLInsects";
    public string VersionString => "1.0.0";
    public Version Version => new(1, 0, 0);
    public string BuildString => "1";
    public void ShowSettingsUI() => _say("[settings] app settings");
    /// <summary>
    /// Always Light here, unlike MAUI, which follows the system theme.
    /// </summary>
    public AppTheme RequestedTheme => AppTheme.Light;
    public AppPackagingModel PackagingModel => AppPackagingModel.Packaged;
    public LayoutDirection RequestedLayoutDirection => LayoutDirection.LeftToRight;

    // Launcher and browser
    public Task<bool> CanOpenAsync(Uri uri) => Task.FromResult(true);
    public Task<bool> OpenAsync(Uri uri) => Said(true, $"[launcher] {uri}");
    public Task<bool> OpenAsync(OpenFileRequest request) => Said(true, $"[launcher] file {request.File?.FullPath}");
    public Task<bool> TryOpenAsync(Uri uri) => OpenAsync(uri);
    public Task<bool> OpenAsync(Uri uri, BrowserLaunchOptions options) => Said(true, $"[browser] {uri}");

    // Share, e-mail, clipboard
    public Task RequestAsync(ShareTextRequest request) => Said(true, $"[share] {request.Title} | {request.Text} {request.Uri}".TrimEnd());
    public Task RequestAsync(ShareFileRequest request) => Said(true, $"[share] {request.Title} | file {request.File?.FullPath}");
    public Task RequestAsync(ShareMultipleFilesRequest request) =>
        Said(true, $"[share] {request.Title} | files {string.Join(", ", request.Files.Select(f => f.FullPath))}");

    public bool IsComposeSupported => true;
    /// <summary>
    /// Only prints the message and completes, unlike MAUI, which opens the device's mail app.
    /// </summary>
    public Task ComposeAsync(EmailMessage message) =>
        Said(true, $"[email] to {string.Join(", ", message.To ?? [])} | {message.Subject} | {message.Body}");

    public bool HasText => !string.IsNullOrEmpty(_clipboard);
    public event EventHandler<EventArgs> ClipboardContentChanged;
    public Task SetTextAsync(string text)
    {
        _clipboard = text;
        _say($"[clipboard] {text}");
        ClipboardContentChanged?.Invoke(this, EventArgs.Empty);
        return Task.CompletedTask;
    }
    public Task<string> GetTextAsync() => Task.FromResult(_clipboard);

    // File picker: the next file given with `pick <file>`; none given means the user cancelled.
    public Task<FileResult> PickAsync(PickOptions options = null)
    {
        if (_picks.Count == 0)
            return Said<FileResult>(null, "[picker] cancelled: no file given (pick <file>)");
        var file = _picks.Dequeue();
        return Said(new FileResult(file), $"[picker] {file}");
    }

    public async Task<IEnumerable<FileResult>> PickMultipleAsync(PickOptions options = null) =>
        await PickAsync(options) is { } one ? [one] : [];

    Task<T> Said<T>(T result, string line)
    {
        _say(line);
        return Task.FromResult(result);
    }
}

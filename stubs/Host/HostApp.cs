// Stand-in for the Android host: starts the app as Android would (application, then activity, then its window),
// shows what the renderer would draw as text, and takes touches as lines (see Program).
using System.Reflection;
using Bundle = Android.OS.Bundle;
using Android.Runtime;
using DrawnUi.Maui.Controls;
using DrawnUi.Maui.Draw;
using Microsoft.Maui.ApplicationModel;
using Microsoft.AspNetCore.Builder;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Hosting;

namespace MLInsects.Host;

public sealed class HostApp : IDisposable
{
    readonly TextWriter _out;
    readonly List<Dialog> _dialogs = new();
    string _shown;
    System.Diagnostics.TraceListener _log;

    public UiThread Ui { get; private set; }
    public HostEssentials Essentials { get; private set; }
    public WebApplication Server { get; private set; }
    public MainApplication Application { get; private set; }
    public MainActivity Activity { get; private set; }
    public Window Window { get; private set; }

    /// <summary>Every line the host printed, in order.</summary>
    public List<string> Transcript { get; } = new();

    HostApp(TextWriter output) => _out = output;

    /// <summary>
    /// Starts the app with its data in dataDir: platform pieces, the API server stand-in, then MainApplication and
    /// MainActivity created as Android creates them.
    /// </summary>
    public static HostApp Start(string dataDir, TextWriter output = null)
    {
        var host = new HostApp(output ?? TextWriter.Null);
        host.Ui = new UiThread { Faulted = e => host.Say("[error] " + e) };
        DispatcherProvider.SetCurrent(host.Ui);
        typeof(MainThread).GetMethod("SetCustomImplementation", BindingFlags.Static | BindingFlags.NonPublic)!
            .Invoke(null, [(Func<bool>)(() => host.Ui.IsUiThread), (Action<Action>)(work => host.Ui.Dispatch(work))]);

        System.Diagnostics.Trace.Listeners.Add(host._log = new LogListener(host));

        host.Essentials = new HostEssentials(Path.GetFullPath(dataDir), host.Say);
        host.Essentials.Install();

        host.Server = ApiServer.InsectsServer.Build(["--urls", "http://127.0.0.1:0"]);
        host.Server.StartAsync().GetAwaiter().GetResult();
        Environment.SetEnvironmentVariable("MLINSECTS_API_BASE", host.Server.Urls.First() + "/");

        host.Ui.Run(host.Launch).GetAwaiter().GetResult();
        host.PrintScreen(false);
        return host;
    }

    void Launch()
    {
        Application = new MainApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
        Application.OnCreate();

        Activity = new MainActivity();
        typeof(MainActivity).GetMethod("OnCreate", BindingFlags.Instance | BindingFlags.NonPublic, [typeof(Bundle)])!
            .Invoke(Activity, [null]);

        // The activity's window, as MAUI makes it on Android: a service scope of its own (its scoped initializers
        // run), a context with the window's dialogs, and the window the app gives for it (App has set its MainPage).
        var scope = Application.Services.CreateScope();
        var services = scope.ServiceProvider;
        foreach (var service in services.GetServices<IMauiInitializeScopedService>())
            service.Initialize(services);
        var dialogs = DialogSubscription.Create(this);
        var context = new MauiContext(new HostServices(services, dialogs.GetType().GetInterfaces()[0], dialogs));
        var app = services.GetRequiredService<IApplication>();
        Window = (Window)app.CreateWindow(new ActivationState(context));
        var handler = new HostWindowHandler();
        handler.SetMauiContext(context);
        Window.Handler = handler;
        Window.PropertyChanged += (_, e) =>
        {
            if (e.PropertyName == nameof(Window.Page))
                ShowPage(context);
        };
        ShowPage(context);
        ((IWindow)Window).Created();
        ((IWindow)Window).Activated();
    }

    void ShowPage(IMauiContext context)
    {
        if (Window.Page is { Handler: null } page)
        {
            var handler = new HostPageHandler();
            handler.SetMauiContext(context);
            page.Handler = handler;
            if (page is SkiaShell shell)
            {
                shell.Navigated += (_, _) => Ui.Dispatch(() => PrintScreen(false, onlyNavigation: true));
                shell.ToastShown += (_, text) => Say($"[toast] {text}");
            }
        }
    }

    public void Say(string line)
    {
        lock (Transcript)
        {
            Transcript.Add(line);
            _out.WriteLine(line);
        }
    }

    internal void ShowDialog(Dialog dialog)
    {
        lock (_dialogs)
            _dialogs.Add(dialog);
        Say(dialog.ToString());
    }

    /// <summary>The dialog on top, if any.</summary>
    public Dialog TopDialog
    {
        get { lock (_dialogs) return _dialogs.LastOrDefault(); }
    }

    void Close(Dialog dialog, string button)
    {
        lock (_dialogs)
            _dialogs.Remove(dialog);
        dialog.Answer(button);
    }

    /// <summary>Runs one line of input; false when it was `quit`.</summary>
    public bool Do(string line)
    {
        var parts = (line ?? "quit").Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        var verb = parts.ElementAtOrDefault(0) ?? "";
        var rest = parts.ElementAtOrDefault(1) ?? "";
        try
        {
            switch (verb)
            {
                case "quit":
                    return false;
                case "":
                    break;
                case "tap":
                    Tap(rest);
                    break;
                case "type":
                    var typed = rest.Split(' ', 2);
                    Type(typed[0], typed.ElementAtOrDefault(1) ?? "");
                    break;
                case "back":
                    Back();
                    break;
                case "photo":
                    Photo(rest);
                    break;
                case "pick":
                    Essentials.QueuePick(rest);
                    break;
                case "screen":
                    PrintScreen(true);
                    break;
                default:
                    Say($"[host] unknown command: {line} (tap, type, back, photo, pick, screen, quit)");
                    break;
            }
        }
        catch (Exception e)
        {
            Say($"[host] {verb} failed: {e.GetBaseException().Message}");
        }
        Settle();
        return true;
    }

    void Tap(string what)
    {
        if (TopDialog is { } dialog)
        {
            var button = dialog.Buttons.FirstOrDefault(b => string.Equals(b, what, StringComparison.OrdinalIgnoreCase));
            if (button == null)
                Say($"[host] no button \"{what}\" in the dialog");
            else
                Ui.Run(() => Close(dialog, button)).GetAwaiter().GetResult();
            return;
        }
        Report(Ui.Run(() => Task.FromResult(Screen.Tap(what))).GetAwaiter().GetResult());
    }

    void Type(string tag, string text)
    {
        if (TopDialog is { Text: not null } prompt)
        {
            prompt.Text = text;
            Say(prompt.ToString());
            return;
        }
        Report(Ui.Run(() => Task.FromResult(Screen.Type(tag, text))).GetAwaiter().GetResult());
    }

    void Back()
    {
        if (TopDialog is { } dialog)
        {
            Ui.Run(() => Close(dialog, null)).GetAwaiter().GetResult();
            return;
        }
        Ui.Run(() => Activity.OnBackPressed()).GetAwaiter().GetResult();
    }

    void Photo(string file)
    {
        if (!File.Exists(file))
        {
            Say($"[host] no such picture: {file}");
            return;
        }
        DrawnUi.Maui.Camera.SkiaCamera.NextPictureFile = Path.GetFullPath(file);
        Say($"[camera] next picture: {file}");
    }

    /// <summary>True when the screen on top (or an open popup) shows this text.</summary>
    public bool Shows(string text) =>
        Ui.Run(() => Task.FromResult(Screen.Describe(false).Split(Environment.NewLine)
            .Any(line => line.Trim() == text || line.Trim().EndsWith(" " + text)))).GetAwaiter().GetResult();

    void Report(string problem)
    {
        if (problem != null)
            Say(problem);
    }

    /// <summary>Waits for the app to settle (UI thread idle a while), then prints the screen if it changed.</summary>
    public void Settle(int quietMs = 300, int timeoutMs = 5000)
    {
        var until = DateTime.UtcNow.AddMilliseconds(timeoutMs);
        var quietSince = DateTime.UtcNow;
        while (DateTime.UtcNow < until && DateTime.UtcNow - quietSince < TimeSpan.FromMilliseconds(quietMs))
        {
            Thread.Sleep(20);
            if (!Ui.IsIdle)
                quietSince = DateTime.UtcNow;
        }
        PrintScreen(false);
    }

    /// <summary>Polls the condition (on the UI thread) until it holds or the time is up.</summary>
    public bool WaitFor(Func<bool> condition, int timeoutMs = 10000)
    {
        var until = DateTime.UtcNow.AddMilliseconds(timeoutMs);
        do
        {
            if (Ui.Run<bool>(() => Task.FromResult(condition())).GetAwaiter().GetResult())
                return true;
            Thread.Sleep(50);
        } while (DateTime.UtcNow < until);
        return false;
    }

    /// <summary>
    /// Prints the top screen and its texts: always, or when they changed since last printed (onlyNavigation: only
    /// when another screen came on top).
    /// </summary>
    public void PrintScreen(bool always, bool onlyNavigation = false)
    {
        if (!Ui.IsUiThread)
        {
            Ui.Run(() => PrintScreen(always, onlyNavigation)).GetAwaiter().GetResult();
            return;
        }
        var shown = Screen.Describe(false);
        var name = shown.Split(Environment.NewLine)[0];
        if (!always && (shown == _shown || onlyNavigation && name == _shown?.Split(Environment.NewLine)[0]))
            return;
        _shown = shown;
        Say(always ? Screen.Describe(true) : shown);
    }

    /// <summary>The app's log (Android's logcat) as [log] lines.</summary>
    sealed class LogListener(HostApp host) : System.Diagnostics.TraceListener
    {
        public override void Write(string message) => WriteLine(message);
        public override void WriteLine(string message) => host.Say("[log] " + message);
    }

    public void Dispose()
    {
        Ui?.Run(EndProcess).GetAwaiter().GetResult();
        System.Diagnostics.Trace.Listeners.Remove(_log);
        Server?.StopAsync().GetAwaiter().GetResult();
        Ui?.Dispose();
    }

    /// <summary>
    /// What the end of the app's process does (so a next start in this process starts anew): the app's statics go
    /// back to their defaults and its handlers leave the drawn UI's static events.
    /// </summary>
    void EndProcess()
    {
        var app = Application?.Application;
        App.RequiredDataLoaded = false;
        App.AuthData = null;
        Detach(typeof(Super), null, nameof(Super.OnMauiAppCreated), app);
        Detach(typeof(SkiaImageManager), SkiaImageManager.Instance, nameof(SkiaImageManager.CanReload), app);
    }

    static void Detach(Type type, object owner, string eventName, object target)
    {
        var field = type.GetField(eventName, BindingFlags.Static | BindingFlags.Instance | BindingFlags.NonPublic)!;
        if (field.GetValue(owner) is Delegate handlers)
            field.SetValue(owner, handlers.GetInvocationList().Where(h => h.Target != target)
                .Aggregate((Delegate)null, Delegate.Combine));
    }
}

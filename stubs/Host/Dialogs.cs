// Stand-in for Android's window and system dialogs: alerts, prompts and action sheets the app asks for are
// printed and wait for a `tap` on one of their buttons (and `type` for a prompt's text).
using System.Reflection;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Handlers;

namespace MLInsects.Host;

/// <summary>One dialog on screen: its texts, buttons, and how a chosen button answers the app.</summary>
public sealed class Dialog
{
    public string Title, Message, Text;
    public List<string> Buttons = new();
    public Action<string> Answer;

    public override string ToString() =>
        $"[dialog] {Title}{(string.IsNullOrEmpty(Message) ? "" : ": " + Message)}"
        + (Text != null ? $" (text: {Text})" : "") + " " + string.Join(" ", Buttons.Select(b => $"[{b}]"));
}

/// <summary>MAUI asks its window's alert subscription (an internal interface) to show dialogs: this answers it.</summary>
public class DialogSubscription : DispatchProxy
{
    internal HostApp Host;

    public static object Create(HostApp host)
    {
        var contract = typeof(Microsoft.Maui.Controls.Window).Assembly
            .GetType("Microsoft.Maui.Controls.Platform.IAlertManagerSubscription", true);
        var proxy = DispatchProxy.Create(contract, typeof(DialogSubscription));
        ((DialogSubscription)proxy).Host = host;
        return proxy;
    }

    protected override object Invoke(MethodInfo method, object[] args)
    {
        var dialog = args[1] switch
        {
            AlertArguments a => new Dialog
            {
                Title = a.Title, Message = a.Message, Buttons = new[] { a.Accept, a.Cancel }.Where(b => b != null).ToList(),
                Answer = b => a.SetResult(b != null && b == a.Accept)
            },
            PromptArguments p => new Dialog
            {
                Title = p.Title, Message = p.Message, Text = p.InitialValue ?? "", Buttons = [p.Accept, p.Cancel]
            },
            ActionSheetArguments s => new Dialog
            {
                Title = s.Title, Buttons = s.Buttons.Concat(new[] { s.Destruction, s.Cancel }).Where(b => b != null).ToList(),
                Answer = s.SetResult
            },
            _ => null
        };
        if (args[1] is PromptArguments prompt)
            dialog.Answer = b => prompt.SetResult(b == prompt.Accept ? dialog.Text : null);
        if (dialog != null)
            Host.ShowDialog(dialog);
        return null;
    }
}

/// <summary>The window's handler: no drawing, only the MAUI context (services, dialogs) a window needs.</summary>
public sealed class HostWindowHandler : ElementHandler<IWindow, object>, IWindowHandler
{
    public HostWindowHandler() : base(new PropertyMapper<IWindow, HostWindowHandler>()) { }
    protected override object CreatePlatformElement() => new();
}

/// <summary>A page's handler: marks the page as shown on the platform, so its dialogs reach the window.</summary>
public sealed class HostPageHandler : ViewHandler<IView, object>
{
    public HostPageHandler() : base(new PropertyMapper<IView, HostPageHandler>()) { }
    protected override object CreatePlatformView() => new();
}

/// <summary>Services of the app, plus the window's dialog subscription.</summary>
sealed class HostServices(IServiceProvider app, Type contract, object subscription) : IServiceProvider, IKeyedServiceProvider
{
    public object GetService(Type type) => type == contract ? subscription : app.GetService(type);
    public object GetKeyedService(Type type, object key) => (app as IKeyedServiceProvider)?.GetKeyedService(type, key);
    public object GetRequiredKeyedService(Type type, object key) =>
        GetKeyedService(type, key) ?? throw new InvalidOperationException($"No service {type} for key {key}");
}

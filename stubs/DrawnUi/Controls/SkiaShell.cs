// Stand-in for the drawn-UI framework's shell: a page that navigates between drawn screens (routes built through DI,
// modal stack, popups, toasts, back handling); screens are put on the canvas's tree, nothing is drawn.
using DrawnUi.Maui.Draw;
using DrawnUi.Maui.Views;
using SkiaSharp;

namespace DrawnUi.Maui.Controls;

public enum NavigationSource { Push, Pop }

public class SkiaShellNavigatedArgs : EventArgs
{
    public SkiaShellNavigatedArgs(SkiaControl view, string route, NavigationSource source)
    {
        View = view;
        Route = route;
        Source = source;
    }

    public SkiaControl View { get; }
    public string Route { get; }
    public NavigationSource Source { get; }
}

/// <summary>A screen on the modal stack.</summary>
public class PageInStack
{
    public SkiaControl Page { get; init; }
    public string Route { get; init; }
}

public class NavigationStack
{
    readonly List<PageInStack> _items = new();

    public int Count
    {
        get
        {
            lock (_items)
                return _items.Count;
        }
    }

    public PageInStack GetItemAtIndex(int index)
    {
        lock (_items)
            return _items[index];
    }

    public PageInStack Top
    {
        get
        {
            lock (_items)
                return _items.LastOrDefault();
        }
    }

    internal void Push(PageInStack item)
    {
        lock (_items)
            _items.Add(item);
    }

    internal bool Remove(PageInStack item)
    {
        lock (_items)
            return _items.Remove(item);
    }
}

public class SkiaShell : ContentPage
{
    /// <summary>A view model that may keep the shell from going back (returns true when it handled the back itself).</summary>
    public interface IHandleGoBack
    {
        bool OnShellGoBack(bool animate);
    }

    /// <summary>Asked first on every GoBack.</summary>
    public static IHandleGoBack OnShellGoBack { get; set; }

    readonly Dictionary<string, Type> _routes = new();
    readonly Dictionary<string, Action> _actionRoutes = new();
    readonly object _lockNavigation = new();
    readonly List<SkiaControl> _popups = new();

    IServiceProvider _services;

    /// <summary>The services screens are built with: the app's (Super.Services) unless set for this shell.</summary>
    public IServiceProvider Services
    {
        get => _services ?? Super.Services;
        set => _services = value;
    }

    public Canvas Canvas => Content as Canvas;

    /// <summary>The tree the canvas shows: root screen, modals and popups are its subviews.</summary>
    public SkiaControl ShellLayout => Canvas?.Content;

    public SkiaControl RootLayout { get; protected set; }

    public SkiaViewSwitcher NavigationLayout { get; protected set; }

    public NavigationStack NavigationStackModals { get; } = new();

    public string RootRoute { get; protected set; }

    public double PopupsAnimationSpeed { get; set; }
    public Color PopupBackgroundColor { get; set; }
    public double PopupsBackgroundBlur { get; set; }
    public Color ToastBackgroundColor { get; set; }
    public string ToastTextFont { get; set; }
    public int ToastTextFontWeight { get; set; }

    public event EventHandler<NorvoNia.Maui.Navigation.RotationEventArgs> OnRotation;
    public event EventHandler<NorvoNia.Maui.Navigation.IndexArgs> TabReselected;

    /// <summary>Raised after every navigation (push, pop, popup, root), after OnNavigated.</summary>
    public event EventHandler<SkiaShellNavigatedArgs> Navigated;

    /// <summary>Raised for every toast with its text.</summary>
    public event EventHandler<string> ToastShown;

    public string LastToast { get; private set; }

    internal void RaiseTabReselected(int index) => TabReselected?.Invoke(this, new NorvoNia.Maui.Navigation.IndexArgs(index));

    public void RegisterRoute(string route, Type type) => _routes[route] = type;

    public void RegisterActionRoute(string route, Action action) => _actionRoutes[route] = action;

    protected virtual void OnNavigated(SkiaShellNavigatedArgs e)
    {
    }

    public virtual double OnKeyboardResized(double size) => size;

    void RaiseNavigated(SkiaControl view, string route, NavigationSource source)
    {
        Canvas?.Update();
        var args = new SkiaShellNavigatedArgs(view, route, source);
        OnNavigated(args);
        Navigated?.Invoke(this, args);
    }

    /// <summary>Builds the screen of a route: from the services when registered there, else with its constructor's services.</summary>
    protected virtual object CreateRouteContent(string route)
    {
        if (!_routes.TryGetValue(route, out var type))
            throw new ArgumentException($"Route not registered: {route}", nameof(route));
        var services = Services;
        if (services == null)
            return Activator.CreateInstance(type);
        return services.GetService(type) ?? ActivatorUtilities.CreateInstance(services, type);
    }

    static (string route, Dictionary<string, object> query) SplitQuery(string route)
    {
        var parts = route.Split('?', 2);
        var query = new Dictionary<string, object>();
        if (parts.Length == 2)
        {
            foreach (var pair in parts[1].Split('&', StringSplitOptions.RemoveEmptyEntries))
            {
                var kv = pair.Split('=', 2);
                query[Uri.UnescapeDataString(kv[0])] = kv.Length > 1 ? Uri.UnescapeDataString(kv[1]) : "";
            }
        }
        return (parts[0], query);
    }

    static void ApplyItems(SkiaControl view, IDictionary<string, object> items)
    {
        if (items != null && view.BindingContext is IQueryAttributable receiver)
            receiver.ApplyQueryAttributes(items);
    }

    /// <summary>Puts the root screen of a route in place of the RootLayout placeholder and shows it.</summary>
    public void Initialize(string route)
    {
        var (name, query) = SplitQuery(route);
        var root = CreateRouteContent(name) as SkiaControl
                   ?? throw new InvalidOperationException($"Root route {name} is not a drawn control");
        var layout = ShellLayout ?? throw new InvalidOperationException("The shell has no canvas with a layout");
        lock (_lockNavigation)
        {
            var placeholder = RootLayout ?? layout.FindViewByTag("RootLayout");
            var index = placeholder != null ? layout.Children.IndexOf(placeholder) : -1;
            if (index >= 0)
                layout.Children[index] = root;
            else
                layout.Children.Insert(0, root);
            placeholder?.Dispose();
            RootLayout = root;
            RootRoute = name;
            NavigationLayout = root as SkiaViewSwitcher ?? root.FindView<SkiaViewSwitcher>("NavigationLayout");
        }
        ApplyItems(root, query.Count > 0 ? query : null);
        layout.Measure();
        root.OnAppearing();
        root.OnAppeared();
        RaiseNavigated(root, name, NavigationSource.Push);
    }

    SkiaControl TopmostScreen => NavigationStackModals.Top?.Page ?? RootLayout;

    public SkiaControl GetTopmostView() => TopmostScreen;

    public bool HasTopmostModalBindingContext<T>() => NavigationStackModals.Top?.Page.BindingContext is T;

    /// <summary>Runs navigation on the shell's UI thread (at once when already there or when there is none).</summary>
    Task OnUi(Action action)
    {
        var dispatcher = Dispatcher;
        if (dispatcher == null || !dispatcher.IsDispatchRequired)
        {
            action();
            return Task.CompletedTask;
        }
        return dispatcher.DispatchAsync(action);
    }

    /// <summary>
    /// Builds the route's screen, hands items (and "?k=v" queries) to its IQueryAttributable binding context and puts it
    /// on top; clearStack pops the modals first. There is one stack here, so rootNavigation changes nothing.
    /// </summary>
    public Task PushModalAsync(string route, bool animated = true, bool useGestures = true, bool useSystemModal = true,
        IDictionary<string, object> items = null, bool rootNavigation = false, bool clearStack = false)
        => OnUi(() => PushRoute(route, items, clearStack));

    void PushRoute(string route, IDictionary<string, object> items, bool clearStack)
    {
        var (name, query) = SplitQuery(route);
        if (items != null)
            foreach (var pair in items)
                query[pair.Key] = pair.Value;
        var content = CreateRouteContent(name);
        if (content is Page page)
        {
            Application.Current.MainPage = page;
            return;
        }
        if (clearStack)
            PopAll();
        Push(content as SkiaControl ?? throw new InvalidOperationException($"Route {name} is not a drawn control"),
            name, query.Count > 0 || items != null ? query : null);
    }

    public Task PushModalAsync(SkiaControl view, bool animated = true, bool useGestures = true, bool useSystemModal = true,
        IDictionary<string, object> items = null)
        => OnUi(() => Push(view, view.GetType().Name, items));

    void Push(SkiaControl view, string route, IDictionary<string, object> items)
    {
        ApplyItems(view, items);
        SkiaControl previous;
        lock (_lockNavigation)
        {
            previous = TopmostScreen;
            NavigationStackModals.Push(new PageInStack { Page = view, Route = route });
            ShellLayout.AddSubView(view);
        }
        previous?.OnDisappearing();
        view.Measure();
        view.OnAppearing();
        view.OnAppeared();
        RaiseNavigated(view, route, NavigationSource.Push);
    }

    public Task PopModalAsync(bool animated = true) => OnUi(() =>
    {
        var top = NavigationStackModals.Top;
        if (top != null)
            Pop(top, true);
    });

    public Task PopModalAsync(PageInStack item, bool animated) => OnUi(() => Pop(item, true));

    public Task PopAsync(bool animated = true) => PopModalAsync(animated);

    void Pop(PageInStack item, bool notify)
    {
        bool wasTop;
        lock (_lockNavigation)
        {
            wasTop = NavigationStackModals.Top == item;
            if (!NavigationStackModals.Remove(item))
                return;
            ShellLayout.RemoveSubView(item.Page);
        }
        item.Page.OnDisappearing();
        item.Page.Dispose();
        if (!notify)
            return;
        var revealed = TopmostScreen;
        if (wasTop && revealed != null)
        {
            revealed.OnAppearing();
            revealed.OnAppeared();
        }
        RaiseNavigated(revealed, NavigationStackModals.Top?.Route ?? RootRoute, NavigationSource.Pop);
    }

    void PopAll()
    {
        while (NavigationStackModals.Top is { } top)
            Pop(top, false);
    }

    /// <summary>
    /// "//a/b/c" resets to the root and pushes each segment after the root's own; a relative "a/b" runs action
    /// routes or pushes each segment. "?k=v" queries go to the screen's IQueryAttributable binding context.
    /// </summary>
    public Task GoToAsync(string route, bool animate = true) => OnUi(() => GoTo(route));

    void GoTo(string route)
    {
        var absolute = route.StartsWith("//");
        var segments = route.TrimStart('/').Split('/', StringSplitOptions.RemoveEmptyEntries).ToList();
        if (absolute)
        {
            PopAll();
            if (segments.Count > 0 && SplitQuery(segments[0]).route == RootRoute)
                segments.RemoveAt(0);
            if (segments.Count == 0)
            {
                TopmostScreen?.OnAppearing();
                RaiseNavigated(TopmostScreen, RootRoute, NavigationSource.Pop);
            }
        }
        foreach (var segment in segments)
        {
            if (_actionRoutes.TryGetValue(segment, out var action))
                action();
            else
                PushRoute(segment, null, false);
        }
    }

    /// <summary>
    /// Back: closes the top popup, else pops the top modal unless the global handler or the modal's view model
    /// handles the back itself. False when there is nothing to go back to (at the root).
    /// </summary>
    public bool GoBack(bool animate)
    {
        SkiaControl popup;
        lock (_popups)
            popup = _popups.LastOrDefault();
        if (popup != null)
        {
            ClosePopup();
            return true;
        }
        if (OnShellGoBack?.OnShellGoBack(animate) == true)
            return true;
        var top = NavigationStackModals.Top;
        if (top == null)
            return false;
        if (top.Page.BindingContext is IHandleGoBack handler && handler.OnShellGoBack(animate))
            return true;
        Pop(top, true);
        return true;
    }

    /// <summary>The popups open now, the topmost last.</summary>
    public IReadOnlyList<SkiaControl> Popups
    {
        get
        {
            lock (_popups)
                return _popups.ToList();
        }
    }

    public Task OpenPopupAsync(SkiaControl content, bool animated = true, bool closeWhenBackgroundTapped = true,
        bool showOverlay = true, Color overlayColor = null, SKPoint? scaleInFrom = null) => OnUi(() =>
    {
        lock (_popups)
            _popups.Add(content);
        content.ZIndex = int.MaxValue - 1;
        ShellLayout.AddSubView(content);
        content.Measure();
        content.OnAppearing();
        content.OnAppeared();
        RaiseNavigated(content, content.GetType().Name, NavigationSource.Push);
    });

    public Task ClosePopupAsync(bool animated = true) => OnUi(ClosePopup);

    void ClosePopup()
    {
        SkiaControl popup;
        lock (_popups)
        {
            popup = _popups.LastOrDefault();
            if (popup == null)
                return;
            _popups.Remove(popup);
        }
        ShellLayout.RemoveSubView(popup);
        popup.OnDisappearing();
        popup.Dispose();
        RaiseNavigated(TopmostScreen, NavigationStackModals.Top?.Route ?? RootRoute, NavigationSource.Pop);
    }

    public void ShowToast(string text, int ms = 3000)
    {
        LastToast = text;
        ToastShown?.Invoke(this, text);
    }
}

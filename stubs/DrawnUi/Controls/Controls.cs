// Stand-in for the drawn-UI framework's composite controls (drawer, cells, carousel, tab switcher and selector,
// decorated grid, text entries): their state changes and events; nothing is drawn.
using System.Windows.Input;
using DrawnUi.Maui.Draw;
using DrawnUi.Maui.Views;

namespace DrawnUi.Maui.Controls;

public enum DrawerDirection { FromLeft, FromRight, FromTop, FromBottom }

/// <summary>A panel that slides open and closed; opening and closing end at once here (no animation frames).</summary>
[ContentProperty(nameof(Content))]
public class SkiaDrawer : ContentLayout
{
    public SkiaDrawer()
    {
        CommandToggle = new Command(() => IsOpen = !IsOpen);
    }

    public static readonly BindableProperty IsOpenProperty = Bp.Create<SkiaDrawer, bool>(nameof(IsOpen),
        mode: BindingMode.TwoWay, changed: d => d.OnIsOpenChanged());
    public bool IsOpen { get => (bool)GetValue(IsOpenProperty); set => SetValue(IsOpenProperty, value); }

    public DrawerDirection Direction { get; set; }
    public double AmplitudeSize { get; set; }
    public double HeaderSize { get; set; }
    public bool IgnoreWrongDirection { get; set; }
    public bool Bounces { get; set; }
    public bool RespondsToGestures { get; set; } = true;

    public ICommand CommandToggle { get; }

    public event EventHandler OnViewportReady;
    public event EventHandler<bool> OnTransitionChanged;

    void OnIsOpenChanged()
    {
        OnTransitionChanged?.Invoke(this, true);
        OnTransitionChanged?.Invoke(this, false);
    }

    public void Close() => IsOpen = false;

    protected override void OnLayoutReady()
    {
        base.OnLayoutReady();
        OnViewportReady?.Invoke(this, EventArgs.Empty);
    }
}

/// <summary>A template cell that fills itself from its BindingContext through SetContent.</summary>
public class SkiaDynamicDrawnCell : SkiaLayout
{
    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();
        if (BindingContext != null)
            SetContent();
    }

    protected virtual void SetContent()
    {
    }
}

/// <summary>Pages side by side; only the selected one is on screen.</summary>
public class SkiaCarousel : SkiaLayout
{
    public static readonly BindableProperty SelectedIndexProperty = Bp.Create<SkiaCarousel, int>(nameof(SelectedIndex),
        mode: BindingMode.TwoWay, changed: c => c.Update());
    public int SelectedIndex { get => (int)GetValue(SelectedIndexProperty); set => SetValue(SelectedIndexProperty, value); }

    public double SidesOffset { get; set; }
    public bool Bounces { get; set; }
    public bool PreloadNeighboors { get; set; }
    public bool DynamicSize { get; set; }
    public bool RespondsToGestures { get; set; } = true;
    public bool Animated { get; set; }

    public override bool IsChildShown(SkiaControl child)
    {
        var pages = Views;
        return pages.IndexOf(child) == Math.Clamp(SelectedIndex, 0, Math.Max(0, pages.Count - 1));
    }

    /// <summary>A finger swipe to another page.</summary>
    public void SwipeTo(int index)
    {
        if (index >= 0 && index < Views.Count)
            SelectedIndex = index;
    }
}

/// <summary>Tabs: only the selected child is on screen; switching calls the disappearing and appearing handlers.</summary>
public class SkiaViewSwitcher : SkiaLayout
{
    public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Create(nameof(SelectedIndex), typeof(int),
        typeof(SkiaViewSwitcher), 0, propertyChanged: (b, o, n) => ((SkiaViewSwitcher)b).OnSelectedIndexChanged((int)o, (int)n));
    public int SelectedIndex { get => (int)GetValue(SelectedIndexProperty); set => SetValue(SelectedIndexProperty, value); }

    public bool AnimateTabs { get; set; }

    public override bool IsChildShown(SkiaControl child) => Views.IndexOf(child) == SelectedIndex;

    void OnSelectedIndexChanged(int oldIndex, int newIndex)
    {
        var views = Views;
        var old = oldIndex >= 0 && oldIndex < views.Count ? views[oldIndex] : null;
        var next = newIndex >= 0 && newIndex < views.Count ? views[newIndex] : null;
        if (!LayoutReady)
            return;
        old?.OnDisappearing();
        if (next == null)
            return;
        next.Measure();
        next.OnAppearing();
        next.OnAppeared();
    }

    /// <summary>Tabs hold no pushed pages of their own here, so each tab is at its root already.</summary>
    public void PopTabToRoot()
    {
    }
}

/// <summary>The tab bar: a tapped tab selects that tab of the switcher next to it, a tapped selected tab is reselected.</summary>
public class SkiaTabsSelector : SkiaLayout
{
    public SkiaTabsSelector()
    {
        CommandTappedTab = new Command<object>(TapTab);
    }

    public static readonly BindableProperty SelectedIndexProperty = Bp.Create<SkiaTabsSelector, int>(nameof(SelectedIndex));
    public int SelectedIndex { get => (int)GetValue(SelectedIndexProperty); set => SetValue(SelectedIndexProperty, value); }

    public static readonly BindableProperty CommandTabReselectedProperty = Bp.Create<SkiaTabsSelector, ICommand>(nameof(CommandTabReselected));
    public ICommand CommandTabReselected { get => (ICommand)GetValue(CommandTabReselectedProperty); set => SetValue(CommandTabReselectedProperty, value); }

    public ICommand CommandTappedTab { get; }

    void TapTab(object parameter)
    {
        var index = Convert.ToInt32(parameter, System.Globalization.CultureInfo.InvariantCulture);
        if (index == SelectedIndex)
        {
            if (CommandTabReselected?.CanExecute(index) == true)
                CommandTabReselected.Execute(index);
            (Superview?.Parent as SkiaShell)?.RaiseTabReselected(index);
            return;
        }
        var switcher = FindSwitcher();
        var target = (BindableObject)switcher ?? this;
        var property = switcher != null ? SkiaViewSwitcher.SelectedIndexProperty : SelectedIndexProperty;
        // as a user's choice: keeps the bindings that feed the index
        ((IElementController)target).SetValueFromRenderer(property, index);
        if (switcher != null)
            ((IElementController)this).SetValueFromRenderer(SelectedIndexProperty, index);
    }

    SkiaViewSwitcher FindSwitcher()
    {
        for (var parent = Parent as SkiaControl; parent != null; parent = parent.Parent as SkiaControl)
        {
            var found = Find(parent);
            if (found != null)
                return found;
        }
        return null;

        static SkiaViewSwitcher Find(SkiaControl control)
        {
            foreach (var view in control.Views)
            {
                if (view is SkiaViewSwitcher switcher)
                    return switcher;
                var deeper = view is SkiaTabsSelector ? null : Find(view);
                if (deeper != null)
                    return deeper;
            }
            return null;
        }
    }
}

public class SkiaDecoratedGrid : SkiaLayout
{
    public SkiaGradient HorizontalLine { get; set; }
    public SkiaGradient VerticalLine { get; set; }
}

/// <summary>A one-line text entry: the keyboard of the host types into Text; Submit is the return key.</summary>
public class SkiaMauiEntry : SkiaControl
{
    public static readonly BindableProperty TextProperty = Bp.Create<SkiaMauiEntry, string>(nameof(Text),
        mode: BindingMode.TwoWay, changed: e => e.OnTextChanged());
    public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }

    public static readonly BindableProperty CommandOnTextChangedProperty = Bp.Create<SkiaMauiEntry, ICommand>(nameof(CommandOnTextChanged));
    public ICommand CommandOnTextChanged { get => (ICommand)GetValue(CommandOnTextChangedProperty); set => SetValue(CommandOnTextChangedProperty, value); }

    public static readonly BindableProperty TextColorProperty = Bp.Create<SkiaMauiEntry, Color>(nameof(TextColor));
    public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }

    public string FontFamily { get; set; }
    public double FontSize { get; set; }
    public int FontWeight { get; set; }
    public int MaxLines { get; set; }
    public bool AnimateSnapshot { get; set; }
    public Keyboard Keyboard { get; set; }
    public ReturnType ReturnType { get; set; }

    public event EventHandler<string> TextSubmitted;

    bool _focused;

    /// <summary>Focus of the entry; the canvas reports it through FocusedItemChanged.</summary>
    public new bool IsFocused
    {
        get => _focused;
        set => SetFocus(value);
    }

    public void SetFocus(bool focus)
    {
        if (_focused == focus)
            return;
        _focused = focus;
        Superview?.ReportFocus(this, focus);
    }

    void OnTextChanged()
    {
        if (CommandOnTextChanged?.CanExecute(Text) == true)
            CommandOnTextChanged.Execute(Text);
    }

    /// <summary>The return key: raises TextSubmitted with the text.</summary>
    public void Submit() => TextSubmitted?.Invoke(this, Text);
}

public class SkiaMauiEditor : SkiaMauiEntry
{
}

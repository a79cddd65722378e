// Stand-in for the drawn-UI framework's base control: a MAUI element tree with bindable properties, children,
// Tag lookup, a layout pass and tap routing. Nothing is drawn.
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using DrawnUi.Maui.Views;
using SkiaSharp;

namespace DrawnUi.Maui.Draw;

/// <summary>Creates bindable properties with one line each.</summary>
internal static class Bp
{
    public static BindableProperty Create<TOwner, T>(string name, T def = default, Action<TOwner> changed = null,
        BindingMode mode = BindingMode.OneWay) where TOwner : BindableObject
        => BindableProperty.Create(name, typeof(T), typeof(TOwner), def, mode,
            propertyChanged: changed == null ? null : (b, o, n) => changed((TOwner)b));

    public static BindableProperty List<TOwner, T>(string name, Func<T> create, Action<TOwner> changed = null)
        where TOwner : BindableObject
        => BindableProperty.Create(name, typeof(T), typeof(TOwner), null, BindingMode.OneWay,
            propertyChanged: changed == null ? null : (b, o, n) => changed((TOwner)b),
            defaultValueCreator: b => create());
}

public interface ISkiaGestureListener
{
    ISkiaGestureListener ProcessGestures(SkiaGesturesParameters args, GestureEventProcessingInfo apply);
}

/// <summary>A gesture as the canvas hands it down the tree.</summary>
public class SkiaGesturesParameters
{
    public NorvoNia.Maui.Gestures.TouchActionResult Type { get; set; }
    public object Event { get; set; }
}

/// <summary>Where the finger is: the controls from the canvas down to the touched one.</summary>
public class GestureEventProcessingInfo
{
    internal HashSet<SkiaControl> Path { get; } = new();
}

public class SkiaTouchResultContext
{
    public SkiaControl Control { get; set; }
    public object Context { get; set; }
    public object TouchArgs { get; set; }
    public NorvoNia.Maui.Gestures.TouchActionResult TouchAction { get; set; }
}

/// <summary>The drawing surface of one frame (never drawn on here).</summary>
public class SkiaDrawingContext
{
    public SKCanvas Canvas { get; set; }
    public float Width { get; set; }
    public float Height { get; set; }
}

public struct ScaledPoint
{
    public SKPoint Units { get; set; }
    public SKPoint Pixels { get; set; }
}

public struct ScaledRect
{
    public SKRect Units { get; set; }
    public SKRect Pixels { get; set; }
}

public struct ScaledSize
{
    public SKSize Units { get; set; }
    public SKSize Pixels { get; set; }
    public float Scale { get; set; }
}

[ContentProperty(nameof(Children))]
public class SkiaControl : VisualElement, ISkiaGestureListener, IDisposable
{
    public SkiaControl()
    {
        var children = new ObservableCollection<SkiaControl>();
        children.CollectionChanged += OnChildrenChanged;
        _children = children;
    }

    #region Properties

    public static readonly BindableProperty TagProperty = Bp.Create<SkiaControl, string>(nameof(Tag));
    public string Tag { get => (string)GetValue(TagProperty); set => SetValue(TagProperty, value); }

    public static readonly BindableProperty MarginProperty = Bp.Create<SkiaControl, Thickness>(nameof(Margin));
    public Thickness Margin { get => (Thickness)GetValue(MarginProperty); set => SetValue(MarginProperty, value); }

    public static readonly BindableProperty PaddingProperty = Bp.Create<SkiaControl, Thickness>(nameof(Padding));
    public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }

    public static readonly BindableProperty AddMarginTopProperty = Bp.Create<SkiaControl, double>(nameof(AddMarginTop));
    public double AddMarginTop { get => (double)GetValue(AddMarginTopProperty); set => SetValue(AddMarginTopProperty, value); }

    public static readonly BindableProperty AddMarginBottomProperty = Bp.Create<SkiaControl, double>(nameof(AddMarginBottom));
    public double AddMarginBottom { get => (double)GetValue(AddMarginBottomProperty); set => SetValue(AddMarginBottomProperty, value); }

    public static readonly BindableProperty AddMarginRightProperty = Bp.Create<SkiaControl, double>(nameof(AddMarginRight));
    public double AddMarginRight { get => (double)GetValue(AddMarginRightProperty); set => SetValue(AddMarginRightProperty, value); }

    public static readonly BindableProperty HorizontalOptionsProperty = Bp.Create<SkiaControl, LayoutOptions>(nameof(HorizontalOptions), LayoutOptions.Start);
    public LayoutOptions HorizontalOptions { get => (LayoutOptions)GetValue(HorizontalOptionsProperty); set => SetValue(HorizontalOptionsProperty, value); }

    public static readonly BindableProperty VerticalOptionsProperty = Bp.Create<SkiaControl, LayoutOptions>(nameof(VerticalOptions), LayoutOptions.Start);
    public LayoutOptions VerticalOptions { get => (LayoutOptions)GetValue(VerticalOptionsProperty); set => SetValue(VerticalOptionsProperty, value); }

    public static readonly BindableProperty IsClippedToBoundsProperty = Bp.Create<SkiaControl, bool>(nameof(IsClippedToBounds));
    public bool IsClippedToBounds { get => (bool)GetValue(IsClippedToBoundsProperty); set => SetValue(IsClippedToBoundsProperty, value); }

    public static readonly BindableProperty LockRatioProperty = Bp.Create<SkiaControl, double>(nameof(LockRatio));
    public double LockRatio { get => (double)GetValue(LockRatioProperty); set => SetValue(LockRatioProperty, value); }

    public static readonly BindableProperty UseCacheProperty = Bp.Create<SkiaControl, SkiaCacheType>(nameof(UseCache));
    public SkiaCacheType UseCache { get => (SkiaCacheType)GetValue(UseCacheProperty); set => SetValue(UseCacheProperty, value); }

    public static readonly BindableProperty FillGradientProperty = Bp.Create<SkiaControl, SkiaGradient>(nameof(FillGradient),
        changed: c => c.AdoptElement(c.FillGradient));
    public SkiaGradient FillGradient { get => (SkiaGradient)GetValue(FillGradientProperty); set => SetValue(FillGradientProperty, value); }

    public static readonly BindableProperty CameraAngleXProperty = Bp.Create<SkiaControl, double>(nameof(CameraAngleX));
    public double CameraAngleX { get => (double)GetValue(CameraAngleXProperty); set => SetValue(CameraAngleXProperty, value); }

    public static readonly BindableProperty CameraAngleYProperty = Bp.Create<SkiaControl, double>(nameof(CameraAngleY));
    public double CameraAngleY { get => (double)GetValue(CameraAngleYProperty); set => SetValue(CameraAngleYProperty, value); }

    #endregion

    #region Tree

    IList<SkiaControl> _children;
    readonly List<SkiaControl> _views = new();
    readonly object _lockViews = new();

    /// <summary>Children declared in XAML or code; each one becomes a subview.</summary>
    public IList<SkiaControl> Children
    {
        get => _children;
        set
        {
            if (_children is ObservableCollection<SkiaControl> old)
                old.CollectionChanged -= OnChildrenChanged;
            foreach (var child in _children.ToList())
                RemoveSubView(child);
            var next = new ObservableCollection<SkiaControl>(value ?? new List<SkiaControl>());
            next.CollectionChanged += OnChildrenChanged;
            _children = next;
            foreach (var child in next)
                AddSubView(child);
        }
    }

    void OnChildrenChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        if (e.Action == NotifyCollectionChangedAction.Reset)
        {
            foreach (var view in Views.Where(v => !v.IsTemplated).ToList())
                RemoveSubView(view);
            return;
        }
        if (e.OldItems != null)
            foreach (SkiaControl child in e.OldItems)
                RemoveSubView(child);
        if (e.NewItems != null)
            foreach (SkiaControl child in e.NewItems)
                AddSubView(child);
    }

    /// <summary>The subviews now in the tree (a snapshot).</summary>
    public List<SkiaControl> Views
    {
        get
        {
            lock (_lockViews)
                return _views.ToList();
        }
    }

    /// <summary>Set on cells a template created.</summary>
    internal bool IsTemplated { get; set; }

    public virtual void AddSubView(SkiaControl control)
    {
        if (control == null)
            return;
        lock (_lockViews)
        {
            if (_views.Contains(control))
                return;
            _views.Add(control);
        }
        if (control.Parent is SkiaControl oldParent && oldParent != this)
            oldParent.RemoveSubView(control);
        AddLogicalChild(control);
        OnChildAdded(control);
        if (LayoutReady)
            control.Measure();
        Update();
    }

    public virtual void RemoveSubView(SkiaControl control)
    {
        if (control == null)
            return;
        lock (_lockViews)
        {
            if (!_views.Remove(control))
                return;
        }
        RemoveLogicalChild(control);
        OnChildRemoved(control, -1);
        Update();
    }

    /// <summary>Attaches this control to another one as its subview.</summary>
    public virtual void SetParent(SkiaControl parent)
    {
        parent?.AddSubView(this);
    }

    /// <summary>Keeps a bindable helper object (gradient, span, shadow) in the binding context of this control.</summary>
    internal void AdoptElement(BindableObject item)
    {
        if (item != null)
            SetInheritedBindingContext(item, BindingContext);
    }

    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();
        AdoptElement(FillGradient);
    }

    /// <summary>Drawn view (canvas) holding the tree of this control.</summary>
    public DrawnView Superview
    {
        get
        {
            Element parent = this;
            while (parent != null && parent is not DrawnView)
                parent = parent.Parent;
            return parent as DrawnView;
        }
    }

    /// <summary>Finds a descendant with the given Tag, depth first.</summary>
    public SkiaControl FindViewByTag(string tag)
    {
        foreach (var view in Views)
        {
            if (view.Tag == tag)
                return view;
            var found = view.FindViewByTag(tag);
            if (found != null)
                return found;
        }
        return null;
    }

    public T FindView<T>(string tag) where T : SkiaControl
    {
        foreach (var view in Views)
        {
            if (view.Tag == tag && view is T match)
                return match;
            var found = view.FindView<T>(tag);
            if (found != null)
                return found;
        }
        return null;
    }

    /// <summary>Whether a child is on screen; switchers and carousels show one child at a time.</summary>
    public virtual bool IsChildShown(SkiaControl child) => true;

    #endregion

    #region Layout

    public ScaledSize MeasuredSize { get; protected set; }

    public bool LayoutReady { get; protected set; }

    protected bool DefaultChildrenCreated { get; set; }

    int _updatesLocked;

    public void LockUpdate(bool locked)
    {
        _updatesLocked = locked ? 1 : 0;
        if (!locked)
            Update();
    }

    /// <summary>Asks for a new frame; the next layout pass of the canvas measures this control again.</summary>
    public virtual void Update()
    {
        if (_updatesLocked == 0)
            NeedMeasure = true;
    }

    public virtual void Invalidate() => Update();

    internal bool NeedMeasure { get; set; } = true;

    /// <summary>
    /// The layout pass a frame runs: default content, OnBeforeMeasure, a size from the requests and the parent,
    /// then OnLayoutReady once and OnLayoutChanged when the size changed. Visible subviews are measured too.
    /// </summary>
    public void Measure()
    {
        if (IsDisposed)
            return;
        if (!DefaultChildrenCreated && Views.Count == 0)
            CreateDefaultContent();
        OnBeforeMeasure();

        var parentWidth = (Parent as SkiaControl)?.MeasuredSize.Units.Width ?? (float)Super.Screen.WidthDips;
        var parentHeight = (Parent as SkiaControl)?.MeasuredSize.Units.Height ?? (float)Super.Screen.HeightDips;
        var width = WidthRequest >= 0 ? (float)WidthRequest : Math.Max(0, parentWidth - (float)(Margin.Left + Margin.Right));
        var height = HeightRequest >= 0 ? (float)HeightRequest
            : LockRatio > 0 ? width * (float)LockRatio : Math.Max(0, parentHeight - (float)(Margin.Top + Margin.Bottom));
        var scale = (float)Super.Screen.Density;
        var size = new ScaledSize { Units = new SKSize(width, height), Pixels = new SKSize(width * scale, height * scale), Scale = scale };
        var changed = !LayoutReady || size.Units != MeasuredSize.Units;
        MeasuredSize = size;
        NeedMeasure = false;

        foreach (var view in Views.Where(v => v.IsVisible && IsChildShown(v)))
            view.Measure();

        if (!LayoutReady)
        {
            LayoutReady = true;
            OnLayoutReady();
        }
        if (changed)
            OnLayoutChanged();
    }

    protected virtual void CreateDefaultContent()
    {
    }

    public virtual void OnBeforeMeasure()
    {
    }

    protected virtual void OnLayoutReady()
    {
    }

    protected virtual void OnLayoutChanged()
    {
    }

    public virtual void OnViewportWasChanged(ScaledRect viewport)
    {
    }

    /// <summary>Drawing entry of a frame; the stand-in draws nothing.</summary>
    public virtual void Render(SkiaDrawingContext context, SKRect destination, float scale)
    {
    }

    public virtual SKPath CreateClip(object arguments, bool usePosition, SKPath path = null)
    {
        path ??= new SKPath();
        path.AddRect(new SKRect(0, 0, MeasuredSize.Pixels.Width, MeasuredSize.Pixels.Height));
        return path;
    }

    /// <summary>Top-left corner in pixels: the sum of the margins of the control and its parents.</summary>
    public SKPoint GetPositionOnCanvas()
    {
        var point = GetFuturePositionOnCanvasInPoints();
        var scale = (float)Super.Screen.Density;
        return new SKPoint(point.X * scale, point.Y * scale);
    }

    public SKPoint GetFuturePositionOnCanvasInPoints()
    {
        float x = 0, y = 0;
        for (Element e = this; e is SkiaControl c; e = e.Parent)
        {
            x += (float)(c.Margin.Left + c.TranslationX);
            y += (float)(c.Margin.Top + c.AddMarginTop + c.TranslationY);
        }
        return new SKPoint(x, y);
    }

    /// <summary>Scales at once (no frames run here).</summary>
    public Task ScaleToAsync(double x, double y, float length = 250, Easing easing = null)
    {
        ScaleX = x;
        ScaleY = y;
        return Task.CompletedTask;
    }

    #endregion

    #region Lifecycle

    public virtual void OnAppearing()
    {
        foreach (var view in Views.Where(IsChildShown))
            view.OnAppearing();
    }

    public virtual void OnAppeared()
    {
        foreach (var view in Views.Where(IsChildShown))
            view.OnAppeared();
    }

    public virtual void OnDisappearing()
    {
        foreach (var view in Views.Where(IsChildShown))
            view.OnDisappearing();
    }

    public bool IsDisposed { get; protected set; }

    public virtual void OnDisposing()
    {
    }

    public virtual void Dispose()
    {
        if (IsDisposed)
            return;
        IsDisposed = true;
        OnDisposing();
        foreach (var view in Views)
            view.Dispose();
    }

    #endregion

    #region Gestures

    /// <summary>
    /// A gesture reaches the children under the finger first (topmost first); when none takes it, a control
    /// with AddGestures handlers takes a tap. Returns the listener that took the gesture.
    /// </summary>
    public virtual ISkiaGestureListener ProcessGestures(SkiaGesturesParameters args, GestureEventProcessingInfo apply)
    {
        // Children are chosen by whether they are in apply.Path, not by hit-testing the touch
        // location against their bounds as the real control does, so a gesture reaches only
        // controls the caller has put on that path.
        foreach (var child in ChildrenUnderFinger(apply))
        {
            var consumed = child.ProcessGestures(args, apply);
            if (consumed != null)
                return consumed;
        }
        return AddGestures.Process(this, args) ? this : null;
    }

    /// <summary>
    /// Visible enabled children the finger touches, topmost first: those on the way to the touched control, and
    /// overlays lying on it (a hotspot whose TransformView is on that way, or one in the same grid cell, or one
    /// filling its parent without a size of its own).
    /// </summary>
    protected IEnumerable<SkiaControl> ChildrenUnderFinger(GestureEventProcessingInfo apply)
    {
        var shown = Views.Where(v => v.IsVisible && v.IsEnabled && !v.InputTransparent && IsChildShown(v))
            .Select((v, i) => (v, i)).OrderByDescending(t => t.v.ZIndex).ThenByDescending(t => t.i).Select(t => t.v).ToList();
        var onPath = shown.FirstOrDefault(apply.Path.Contains);
        foreach (var child in shown)
        {
            if (child == onPath || (onPath != null && child.Covers(onPath, apply)))
                yield return child;
        }
    }

    bool Covers(SkiaControl other, GestureEventProcessingInfo apply)
    {
        if (this is not SkiaHotspot)
            return false;
        var transform = (GetValue(SkiaHotspot.TransformViewProperty) ?? AddGestures.GetTransformView(this)) as SkiaControl;
        if (transform != null)
            return apply.Path.Contains(transform);
        if (Parent is SkiaLayout { Type: LayoutType.Grid })
            return Grid.GetColumn(this) == Grid.GetColumn(other) && Grid.GetRow(this) == Grid.GetRow(other);
        return WidthRequest < 0 && HeightRequest < 0;
    }

    #endregion
}

/// <summary>A control showing one content view.</summary>
[ContentProperty(nameof(Content))]
public class ContentLayout : SkiaControl
{
    public static readonly BindableProperty ContentProperty = BindableProperty.Create(nameof(Content), typeof(SkiaControl),
        typeof(ContentLayout), propertyChanged: (b, o, n) => ((ContentLayout)b).ReplaceView(o as SkiaControl, n as SkiaControl));
    public SkiaControl Content { get => (SkiaControl)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }

    protected void ReplaceView(SkiaControl old, SkiaControl next)
    {
        RemoveSubView(old);
        AddSubView(next);
    }
}

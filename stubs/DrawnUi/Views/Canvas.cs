// Stand-in for the drawn-UI framework's canvas views: a MAUI view holding the control tree; a frame measures the
// tree and runs the actions postponed until after drawing, nothing is drawn.
using DrawnUi.Maui.Draw;

namespace DrawnUi.Maui.Views;

public enum HardwareAccelerationMode { Disabled, Prerender, Enabled }

[ContentProperty(nameof(Content))]
public class DrawnView : View
{
    public class FocusedItemChangedArgs : EventArgs
    {
        public FocusedItemChangedArgs(SkiaControl item, bool isFocused)
        {
            Item = item;
            IsFocused = isFocused;
        }

        public SkiaControl Item { get; }
        public bool IsFocused { get; }
    }

    public static readonly BindableProperty ContentProperty = BindableProperty.Create(nameof(Content), typeof(SkiaControl),
        typeof(DrawnView), propertyChanged: (b, o, n) =>
        {
            var view = (DrawnView)b;
            if (o is SkiaControl old)
                view.RemoveLogicalChild(old);
            if (n is SkiaControl added)
                view.AddLogicalChild(added);
        });
    public SkiaControl Content { get => (SkiaControl)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }

    public HardwareAccelerationMode HardwareAcceleration { get; set; }

    public double RenderingScale => Super.Screen.Density;

    public event EventHandler<FocusedItemChangedArgs> FocusedItemChanged;

    /// <summary>Raised before the first frame; the stand-in draws no frames, so it is not raised.</summary>
    public event EventHandler<SkiaDrawingContext> WillFirstTimeDraw;

    internal void ReportFocus(SkiaControl item, bool focused) => FocusedItemChanged?.Invoke(this, new FocusedItemChangedArgs(item, focused));

    readonly Queue<Action> _postponed = new();
    bool _updatesDisabled;

    public void DisableUpdates() => _updatesDisabled = true;

    public void EnableUpdates()
    {
        _updatesDisabled = false;
        Update();
    }

    /// <summary>Asks for a frame: runs one now unless updates are disabled.</summary>
    public void Update()
    {
        if (!_updatesDisabled)
            Draw();
    }

    public void PostponeExecutionAfterDraw(Action action)
    {
        lock (_postponed)
            _postponed.Enqueue(action);
    }

    /// <summary>One frame: measures the tree, then runs the actions postponed until after drawing.</summary>
    public void Draw()
    {
        Content?.Measure();
        while (true)
        {
            Action action;
            lock (_postponed)
            {
                if (!_postponed.TryDequeue(out action))
                    break;
            }
            action();
        }
    }
}

public class Canvas : DrawnView
{
}

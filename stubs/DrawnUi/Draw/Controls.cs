// Stand-in for the drawn-UI framework's visual controls (shapes, labels, images, buttons, hotspots, scroll, switch,
// gradient, shadow): their properties and tap handling; nothing is drawn.
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Input;
using NorvoNia.Maui.Gestures;
using SkiaSharp;

namespace DrawnUi.Maui.Draw;

/// <summary>
/// Imitates the drawn-UI framework's visual controls as bindable properties with change hooks, plus
/// tap handling. On a tap, buttons and hotspots raise their Tapped event and then run CommandTapped
/// when its CanExecute allows. Labels adopt their spans as child elements, both when a span is
/// added and when the binding context changes, so span bindings follow the label's context. A
/// scroll view rebuilds its subviews from Header, Content and Footer whenever one of those three
/// changes. The converters parse comma-separated lists with the invariant culture into doubles or
/// colors.
/// </summary>
public interface ISelectableOption
{
    string Title { get; }
    bool Selected { get; set; }
}

public interface IHasTitleWithId
{
    string Id { get; }
    string Title { get; }
}

[ContentProperty(nameof(Content))]
public class SkiaShape : ContentLayout
{
    public static readonly BindableProperty TypeProperty = Bp.Create<SkiaShape, ShapeType>(nameof(Type));
    public ShapeType Type { get => (ShapeType)GetValue(TypeProperty); set => SetValue(TypeProperty, value); }

    public static readonly BindableProperty CornerRadiusProperty = Bp.Create<SkiaShape, CornerRadius>(nameof(CornerRadius));
    public CornerRadius CornerRadius { get => (CornerRadius)GetValue(CornerRadiusProperty); set => SetValue(CornerRadiusProperty, value); }

    public static readonly BindableProperty StrokeColorProperty = Bp.Create<SkiaShape, Color>(nameof(StrokeColor));
    public Color StrokeColor { get => (Color)GetValue(StrokeColorProperty); set => SetValue(StrokeColorProperty, value); }

    public static readonly BindableProperty StrokeWidthProperty = Bp.Create<SkiaShape, double>(nameof(StrokeWidth));
    public double StrokeWidth { get => (double)GetValue(StrokeWidthProperty); set => SetValue(StrokeWidthProperty, value); }

    [TypeConverter(typeof(DoubleArrayConverter))]
    public double[] StrokePath { get; set; }

    public IList<SkiaShadow> Shadows { get; } = new ObservableCollection<SkiaShadow>();
}

public class SkiaHoverMask : SkiaShape
{
}

/// <summary>A run of text in a label.</summary>
public class TextSpan : Element
{
    public static readonly BindableProperty TextProperty = Bp.Create<TextSpan, string>(nameof(Text));
    public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }

    public string FontFamily { get; set; }
    public int FontWeight { get; set; }
    public bool Strikeout { get; set; }
    public Color StrikeoutColor { get; set; }
    public Color TextColor { get; set; }
}

[ContentProperty(nameof(Spans))]
public class SkiaLabel : SkiaControl
{
    public SkiaLabel()
    {
        var spans = new ObservableCollection<TextSpan>();
        spans.CollectionChanged += (s, e) =>
        {
            foreach (TextSpan span in e.NewItems ?? Array.Empty<TextSpan>())
                AdoptElement(span);
        };
        Spans = spans;
    }

    public static readonly BindableProperty TextProperty = Bp.Create<SkiaLabel, string>(nameof(Text), changed: l => l.Update());
    public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }

    public static readonly BindableProperty TextColorProperty = Bp.Create<SkiaLabel, Color>(nameof(TextColor), Colors.Black);
    public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }

    public static readonly BindableProperty FontFamilyProperty = Bp.Create<SkiaLabel, string>(nameof(FontFamily));
    public string FontFamily { get => (string)GetValue(FontFamilyProperty); set => SetValue(FontFamilyProperty, value); }

    public static readonly BindableProperty FontSizeProperty = Bp.Create<SkiaLabel, double>(nameof(FontSize), 12.0);
    public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }

    public static readonly BindableProperty FontWeightProperty = Bp.Create<SkiaLabel, int>(nameof(FontWeight));
    public int FontWeight { get => (int)GetValue(FontWeightProperty); set => SetValue(FontWeightProperty, value); }

    public static readonly BindableProperty MaxLinesProperty = Bp.Create<SkiaLabel, int>(nameof(MaxLines), -1);
    public int MaxLines { get => (int)GetValue(MaxLinesProperty); set => SetValue(MaxLinesProperty, value); }

    public static readonly BindableProperty LineSpacingProperty = Bp.Create<SkiaLabel, double>(nameof(LineSpacing), 1.0);
    public double LineSpacing { get => (double)GetValue(LineSpacingProperty); set => SetValue(LineSpacingProperty, value); }

    public static readonly BindableProperty HorizontalTextAlignmentProperty = Bp.Create<SkiaLabel, DrawTextAlignment>(nameof(HorizontalTextAlignment));
    public DrawTextAlignment HorizontalTextAlignment { get => (DrawTextAlignment)GetValue(HorizontalTextAlignmentProperty); set => SetValue(HorizontalTextAlignmentProperty, value); }

    public TextAlignment VerticalTextAlignment { get; set; }
    public LineBreakMode LineBreakMode { get; set; }
    public AutoSizeType AutoSize { get; set; }
    public bool DrawWhenEmpty { get; set; }
    public string MonoForDigits { get; set; }

    public IList<TextSpan> Spans { get; }

    /// <summary>The text a reader sees: Text, or the spans joined.</summary>
    public virtual string DisplayText => !string.IsNullOrEmpty(Text) ? Text : string.Concat(Spans.Select(s => s.Text));

    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();
        foreach (var span in Spans)
            AdoptElement(span);
    }
}

public class SkiaLabelFps : SkiaLabel
{
    public bool ForceRefresh { get; set; }
}

/// <summary>A label with markdown links; a tap on it opens its first link through LinkTapped.</summary>
public class SkiaMarkdownLabel : SkiaLabel
{
    static readonly Regex Link = new(@"\[([^\]]*)\]\(([^)\s]+)\)");

    public Color LinkColor { get; set; }
    public bool ClipEffects { get; set; }

    public event EventHandler<string> LinkTapped;

    /// <summary>The text without the markdown of its links.</summary>
    public override string DisplayText => Link.Replace(base.DisplayText ?? "", "$1");

    public override ISkiaGestureListener ProcessGestures(SkiaGesturesParameters args, GestureEventProcessingInfo apply)
    {
        var match = Link.Match(Text ?? "");
        if (args.Type == TouchActionResult.Tapped && match.Success && LinkTapped != null)
        {
            LinkTapped(this, match.Groups[2].Value);
            return this;
        }
        return base.ProcessGestures(args, apply);
    }
}

public class SkiaSvg : SkiaControl
{
    public static readonly BindableProperty SvgStringProperty = Bp.Create<SkiaSvg, string>(nameof(SvgString));
    public string SvgString { get => (string)GetValue(SvgStringProperty); set => SetValue(SvgStringProperty, value); }

    public static readonly BindableProperty TintColorProperty = Bp.Create<SkiaSvg, Color>(nameof(TintColor));
    public Color TintColor { get => (Color)GetValue(TintColorProperty); set => SetValue(TintColorProperty, value); }

    public static readonly BindableProperty ZoomProperty = Bp.Create<SkiaSvg, double>(nameof(Zoom), 1.0);
    public double Zoom { get => (double)GetValue(ZoomProperty); set => SetValue(ZoomProperty, value); }

    public string Source { get; set; }
}

/// <summary>A decoded bitmap shown by SkiaImage.</summary>
public class LoadedImageSource : IDisposable
{
    public LoadedImageSource(SKBitmap bitmap)
    {
        Bitmap = bitmap;
    }

    public LoadedImageSource(SKImage image) : this(SKBitmap.FromImage(image))
    {
    }

    public SKBitmap Bitmap { get; private set; }
    public int Width => Bitmap?.Width ?? 0;
    public int Height => Bitmap?.Height ?? 0;

    public LoadedImageSource Clone() => new(Bitmap?.Copy());

    public void Dispose()
    {
        Bitmap?.Dispose();
        Bitmap = null;
    }
}

public class SkiaImageManager
{
    public static SkiaImageManager Instance { get; } = new();

    /// <summary>Raised when images failed before may load now (the network came back).</summary>
    public event EventHandler CanReload;

    public void RaiseCanReload() => CanReload?.Invoke(this, EventArgs.Empty);
}

public class SkiaImage : SkiaControl
{
    /// <summary>
    /// Setting Source loads nothing in this stub, so ImageBitmap holds only what is set on it
    /// directly; the real image loads the source into a bitmap, which is also what the empty
    /// StopLoading would cancel there.
    /// </summary>
    public static readonly BindableProperty SourceProperty = Bp.Create<SkiaImage, ImageSource>(nameof(Source));
    public ImageSource Source { get => (ImageSource)GetValue(SourceProperty); set => SetValue(SourceProperty, value); }

    public static readonly BindableProperty ImageBitmapProperty = Bp.Create<SkiaImage, LoadedImageSource>(nameof(ImageBitmap));
    public LoadedImageSource ImageBitmap { get => (LoadedImageSource)GetValue(ImageBitmapProperty); set => SetValue(ImageBitmapProperty, value); }

    public TransformAspect Aspect { get; set; }
    public bool EraseChangedContent { get; set; }
    public bool LoadSourceOnFirstDraw { get; set; }
    public double HorizontalOffset { get; set; }
    public double VerticalOffset { get; set; }
    public double ZoomX { get; set; } = 1;
    public double ZoomY { get; set; } = 1;
    public double Blur { get; set; }
    public double Darken { get; set; }
    public SkiaImageEffect AddEffect { get; set; }

    public void StopLoading()
    {
    }
}

public class ButtonStateDrawing
{
    public Color Color { get; set; }
    public int Index { get; set; }
}

public class ButtonStateSource
{
    public IList<ButtonStateDrawing> ImageTintColors { get; } = new List<ButtonStateDrawing>();
}

/// <summary>A button: a tap runs OnDown, OnUp, Tapped and CommandTapped.</summary>
public class SkiaButton : SkiaControl
{
    public static readonly BindableProperty TextProperty = Bp.Create<SkiaButton, string>(nameof(Text), changed: b => b.ApplyProperties());
    public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }

    public static readonly BindableProperty CommandTappedProperty = Bp.Create<SkiaButton, ICommand>(nameof(CommandTapped));
    public ICommand CommandTapped { get => (ICommand)GetValue(CommandTappedProperty); set => SetValue(CommandTappedProperty, value); }

    public static readonly BindableProperty CommandTappedParameterProperty = Bp.Create<SkiaButton, object>(nameof(CommandTappedParameter));
    public object CommandTappedParameter { get => GetValue(CommandTappedParameterProperty); set => SetValue(CommandTappedParameterProperty, value); }

    public static readonly BindableProperty TintColorProperty = Bp.Create<SkiaButton, Color>(nameof(TintColor));
    public Color TintColor { get => (Color)GetValue(TintColorProperty); set => SetValue(TintColorProperty, value); }

    public static readonly BindableProperty CornerRadiusProperty = Bp.Create<SkiaButton, CornerRadius>(nameof(CornerRadius));
    public CornerRadius CornerRadius { get => (CornerRadius)GetValue(CornerRadiusProperty); set => SetValue(CornerRadiusProperty, value); }

    public static readonly BindableProperty TextColorProperty = Bp.Create<SkiaButton, Color>(nameof(TextColor));
    public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }

    public Color TextSelectedColor { get; set; }
    public Color TintPressedColor { get; set; }
    public Color TouchEffectColor { get; set; }
    public SkiaTouchAnimation ApplyEffect { get; set; }
    public int BackgroundAnimationTime { get; set; }
    public bool BackgroundInputTransparent { get; set; }
    public double FadeTo { get; set; }
    public int FadingDuration { get; set; }
    public bool ForceRecreate { get; set; }
    public double ImageScale { get; set; } = 1;
    public IList<ButtonStateSource> AllStates { get; } = new List<ButtonStateSource>();

    public event EventHandler<SkiaGesturesParameters> Tapped;

    /// <summary>The shape that frames the button (its first shape subview).</summary>
    public SkiaShape MainFrame { get; protected set; }

    public bool IsDisabled => !IsEnabled;

    public bool IsPressed { get; protected set; }

    protected override void OnPropertyChanged(string propertyName = null)
    {
        base.OnPropertyChanged(propertyName);
        if (propertyName == IsEnabledProperty.PropertyName)
            ApplyProperties();
    }

    public virtual void FindViews()
    {
        MainFrame ??= Views.OfType<SkiaShape>().FirstOrDefault();
    }

    /// <summary>Brings the button's properties to its subviews; called when Text or IsEnabled change.</summary>
    public virtual void ApplyProperties()
    {
    }

    public virtual bool OnDown(SkiaGesturesParameters args, GestureEventProcessingInfo apply)
    {
        IsPressed = true;
        return true;
    }

    public virtual void OnUp()
    {
        IsPressed = false;
    }

    /// <summary>
    /// Only the Tapped gesture is handled here, and Down and Up touches go to the base. As a
    /// result, IsPressed is true only inside this call; the real button sets it on the finger's
    /// down and clears it on the up.
    /// </summary>
    public override ISkiaGestureListener ProcessGestures(SkiaGesturesParameters args, GestureEventProcessingInfo apply)
    {
        if (args.Type != TouchActionResult.Tapped)
            return base.ProcessGestures(args, apply);
        OnDown(args, apply);
        OnUp();
        Tapped?.Invoke(this, args);
        var parameter = CommandTappedParameter;
        if (CommandTapped?.CanExecute(parameter) == true)
            CommandTapped.Execute(parameter);
        return this;
    }
}

/// <summary>An invisible tap area.</summary>
public class SkiaHotspot : SkiaControl
{
    public static readonly BindableProperty CommandTappedProperty = Bp.Create<SkiaHotspot, ICommand>(nameof(CommandTapped));
    public ICommand CommandTapped { get => (ICommand)GetValue(CommandTappedProperty); set => SetValue(CommandTappedProperty, value); }

    public static readonly BindableProperty CommandTappedParameterProperty = Bp.Create<SkiaHotspot, object>(nameof(CommandTappedParameter));
    public object CommandTappedParameter { get => GetValue(CommandTappedParameterProperty); set => SetValue(CommandTappedParameterProperty, value); }

    public static readonly BindableProperty TransformViewProperty = Bp.Create<SkiaHotspot, SkiaControl>(nameof(TransformView));
    public SkiaControl TransformView { get => (SkiaControl)GetValue(TransformViewProperty); set => SetValue(TransformViewProperty, value); }

    public SkiaTouchAnimation AnimationTapped { get; set; }
    public bool LockPanning { get; set; }

    public event EventHandler<SkiaGesturesParameters> Tapped;

    public override ISkiaGestureListener ProcessGestures(SkiaGesturesParameters args, GestureEventProcessingInfo apply)
    {
        if (args.Type != TouchActionResult.Tapped)
            return base.ProcessGestures(args, apply);
        Tapped?.Invoke(this, args);
        var parameter = CommandTappedParameter;
        if (CommandTapped?.CanExecute(parameter) == true)
            CommandTapped.Execute(parameter);
        return this;
    }
}

public class ZoomEventArgs : EventArgs
{
    public double Value { get; set; }
}

/// <summary>Pinch-zoom area: SetZoom stands for the fingers' pinch.</summary>
public class SkiaHotspotZoom : SkiaHotspot
{
    public double ZoomMax { get; set; } = 3;
    public double ZoomMin { get; set; } = 1;

    public event EventHandler<ZoomEventArgs> Zoomed;

    public void SetZoom(double value)
    {
        Zoomed?.Invoke(this, new ZoomEventArgs { Value = Math.Clamp(value, ZoomMin, ZoomMax) });
    }
}

public class ZoomContent : ContentLayout
{
    public double ZoomMax { get; set; } = 3;
    public double ZoomMin { get; set; } = 1;
}

[ContentProperty(nameof(Content))]
public class SkiaScroll : SkiaControl
{
    public static readonly BindableProperty ContentProperty = Bp.Create<SkiaScroll, SkiaControl>(nameof(Content));
    public SkiaControl Content { get => (SkiaControl)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }

    public static readonly BindableProperty HeaderProperty = Bp.Create<SkiaScroll, SkiaControl>(nameof(Header));
    public SkiaControl Header { get => (SkiaControl)GetValue(HeaderProperty); set => SetValue(HeaderProperty, value); }

    public static readonly BindableProperty FooterProperty = Bp.Create<SkiaScroll, SkiaControl>(nameof(Footer));
    public SkiaControl Footer { get => (SkiaControl)GetValue(FooterProperty); set => SetValue(FooterProperty, value); }

    public static readonly BindableProperty IsRefreshingProperty = Bp.Create<SkiaScroll, bool>(nameof(IsRefreshing), mode: BindingMode.TwoWay);
    public bool IsRefreshing { get => (bool)GetValue(IsRefreshingProperty); set => SetValue(IsRefreshingProperty, value); }

    public static readonly BindableProperty RefreshCommandProperty = Bp.Create<SkiaScroll, ICommand>(nameof(RefreshCommand));
    public ICommand RefreshCommand { get => (ICommand)GetValue(RefreshCommandProperty); set => SetValue(RefreshCommandProperty, value); }

    public static readonly BindableProperty AdaptToKeyboardForProperty = Bp.Create<SkiaScroll, VisualElement>(nameof(AdaptToKeyboardFor));
    public VisualElement AdaptToKeyboardFor { get => (VisualElement)GetValue(AdaptToKeyboardForProperty); set => SetValue(AdaptToKeyboardForProperty, value); }

    public static readonly BindableProperty AdaptToKeyboardSizeProperty = Bp.Create<SkiaScroll, double>(nameof(AdaptToKeyboardSize));
    public double AdaptToKeyboardSize { get => (double)GetValue(AdaptToKeyboardSizeProperty); set => SetValue(AdaptToKeyboardSizeProperty, value); }

    public bool Bounces { get; set; }
    public bool HeaderSticky { get; set; }
    public bool HeaderBehind { get; set; }
    public double HeaderParallaxRatio { get; set; }
    public double ContentOffset { get; set; }
    public bool CanScrollUsingHeader { get; set; }
    public bool RefreshEnabled { get; set; }
    public bool ResetScrollPositionOnContentSizeChanged { get; set; }
    public float MaxBounceVelocity { get; set; }
    public float MaxVelocity { get; set; }
    public double RubberEffect { get; set; }
    public bool ParallaxOverscrollEnabled { get; set; }
    public VirtualisationType Virtualisation { get; set; }

    public event EventHandler<ScaledPoint> Scrolled;

    /// <summary>How far the content is scrolled, in points.</summary>
    public ScaledPoint ViewportOffset { get; private set; }

    protected override void OnPropertyChanged(string propertyName = null)
    {
        base.OnPropertyChanged(propertyName);
        if (propertyName == nameof(Header) || propertyName == nameof(Content) || propertyName == nameof(Footer))
        {
            foreach (var view in Views.Where(v => v != Header && v != Content && v != Footer))
                RemoveSubView(view);
            AddSubView(Header);
            AddSubView(Content);
            AddSubView(Footer);
        }
    }

    /// <summary>Scrolls to an offset (a finger swipe) and raises Scrolled.</summary>
    public void ScrollTo(float y)
    {
        ViewportOffset = new ScaledPoint { Units = new SKPoint(0, y), Pixels = new SKPoint(0, y * (float)Super.Screen.Density) };
        Scrolled?.Invoke(this, ViewportOffset);
    }

    /// <summary>
    /// The seconds argument is ignored, so the offset jumps to 0 at once and Scrolled fires a
    /// single time; the real scroll animates back to the top.
    /// </summary>
    public void ScrollToTop(float seconds) => ScrollTo(0);

    /// <summary>The pull-to-refresh of a finger.</summary>
    public void Refresh()
    {
        if (RefreshCommand?.CanExecute(null) != true)
            return;
        IsRefreshing = true;
        RefreshCommand.Execute(null);
    }
}

public class SkiaToggle : SkiaLayout
{
    public static readonly BindableProperty IsToggledProperty = Bp.Create<SkiaToggle, bool>(nameof(IsToggled),
        mode: BindingMode.TwoWay, changed: t => t.ApplyProperties());
    public bool IsToggled { get => (bool)GetValue(IsToggledProperty); set => SetValue(IsToggledProperty, value); }

    public virtual void ApplyProperties()
    {
    }
}

public class SkiaSwitch : SkiaToggle
{
    public Color ColorFrameOn { get; set; }
    public Color ColorFrameOff { get; set; }
    public Color ColorThumbOn { get; set; }
    public Color ColorThumbOff { get; set; }
}

public class SkiaShadow : BindableObject
{
    public double Blur { get; set; }
    public Color Color { get; set; }
    public double Opacity { get; set; }
    public double X { get; set; }
    public double Y { get; set; }
}

public class SkiaGradient : BindableObject
{
    public static readonly BindableProperty TypeProperty = Bp.Create<SkiaGradient, GradientType>(nameof(Type));
    public GradientType Type { get => (GradientType)GetValue(TypeProperty); set => SetValue(TypeProperty, value); }

    public static readonly BindableProperty ColorsProperty = Bp.List<SkiaGradient, IList<Color>>(nameof(Colors), () => new ObservableCollection<Color>());
    [TypeConverter(typeof(ColorListConverter))]
    public IList<Color> Colors { get => (IList<Color>)GetValue(ColorsProperty); set => SetValue(ColorsProperty, value); }

    public static readonly BindableProperty ColorPositionsProperty = Bp.List<SkiaGradient, IList<double>>(nameof(ColorPositions), () => new ObservableCollection<double>());
    [TypeConverter(typeof(DoubleListConverter))]
    public IList<double> ColorPositions { get => (IList<double>)GetValue(ColorPositionsProperty); set => SetValue(ColorPositionsProperty, value); }

    public static readonly BindableProperty StartXRatioProperty = Bp.Create<SkiaGradient, float>(nameof(StartXRatio));
    public float StartXRatio { get => (float)GetValue(StartXRatioProperty); set => SetValue(StartXRatioProperty, value); }

    public static readonly BindableProperty StartYRatioProperty = Bp.Create<SkiaGradient, float>(nameof(StartYRatio));
    public float StartYRatio { get => (float)GetValue(StartYRatioProperty); set => SetValue(StartYRatioProperty, value); }

    public static readonly BindableProperty EndXRatioProperty = Bp.Create<SkiaGradient, float>(nameof(EndXRatio));
    public float EndXRatio { get => (float)GetValue(EndXRatioProperty); set => SetValue(EndXRatioProperty, value); }

    public static readonly BindableProperty EndYRatioProperty = Bp.Create<SkiaGradient, float>(nameof(EndYRatio));
    public float EndYRatio { get => (float)GetValue(EndYRatioProperty); set => SetValue(EndYRatioProperty, value); }

    public float Opacity { get; set; } = 1;
}

/// <summary>Swings a value back and forth for a control (the stand-in computes no frames: Start only marks it running).</summary>
public class PendulumAnimator : IDisposable
{
    public bool IsRunning { get; protected set; }
    public void Start() => IsRunning = true;
    public void Stop() => IsRunning = false;
    public void Dispose() => Stop();
}

public class PerpetualPendulumAnimator : PendulumAnimator
{
    public PerpetualPendulumAnimator(SkiaControl parent, Action<double> valueUpdated)
    {
        Parent = parent;
        ValueUpdated = valueUpdated;
    }

    public SkiaControl Parent { get; }
    public Action<double> ValueUpdated { get; }
    public double Speed { get; set; }
    public double Amplitude { get; set; }
    public double InitialAngle { get; set; }
}

public class DoubleArrayConverter : TypeConverter
{
    public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(string);

    public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        => ((string)value).Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
            .Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
}

public class DoubleListConverter : DoubleArrayConverter
{
    public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        => new ObservableCollection<double>((double[])base.ConvertFrom(context, culture, value));
}

public class ColorListConverter : TypeConverter
{
    public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(string);

    public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        => new ObservableCollection<Color>(((string)value).Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
            .Select(Color.Parse));
}

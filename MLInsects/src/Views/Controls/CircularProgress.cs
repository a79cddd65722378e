/*
 * Draws a round progress indicator as a layout with one centered SkiaLabel, built in the
 * constructor. It keeps that label's text, color, font family and weight in step with five
 * bindable properties whose change callback calls UpdateText. The text is Value run through
 * TextFormat, so Value 42.7 with the default "{0:0}" shows "43". AutoSizeText, AccentColor,
 * PathColor and TransitionSpeedMs only store values; no code in this class reads them.
 */
using DrawnUi.Maui.Draw;

namespace MLInsects.Views.Controls;

/// <summary>
/// Round progress indicator; its label shows Value through TextFormat (e.g. "{0:0}%").
/// </summary>
public class CircularProgress : SkiaLayout
{
    private readonly SkiaLabel _label;

    public CircularProgress()
    {
        _label = new SkiaLabel
        {
            Tag = "ProgressText",
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center
        };
        Children.Add(_label);
        // Applies the default values to the label once, since a property-changed callback does not
        // run for a default that was never set.
        UpdateText();
    }

    /// <summary>
    /// Shared by Value, TextFormat, FontColor, FontFamily and FontWeight; whichever of them
    /// changes, all four label settings are rewritten from the current property values.
    /// </summary>
    private static void OnLookChanged(BindableObject bindable, object oldValue, object newValue)
    {
        ((CircularProgress)bindable).UpdateText();
    }

    private void UpdateText()
    {
        // A null TextFormat falls back to "{0}", which prints Value unrounded, e.g. 42.7 as "42.7"
        // in the current culture; a format naming a missing argument such as "{1}" makes
        // string.Format throw FormatException.
        _label.Text = string.Format(TextFormat ?? "{0}", Value);
        _label.TextColor = FontColor;
        _label.FontFamily = FontFamily;
        _label.FontWeight = FontWeight;
    }

    /// <summary>
    /// The default is the double 0.0 because the property's type is double and the getter unboxes
    /// with a (double) cast, which a boxed int would fail.
    /// </summary>
    public static readonly BindableProperty ValueProperty = BindableProperty.Create(nameof(Value),
        typeof(double), typeof(CircularProgress), 0.0, propertyChanged: OnLookChanged);

    public double Value
    {
        get { return (double)GetValue(ValueProperty); }
        set { SetValue(ValueProperty, value); }
    }

    public static readonly BindableProperty TextFormatProperty = BindableProperty.Create(nameof(TextFormat),
        typeof(string), typeof(CircularProgress), "{0:0}", propertyChanged: OnLookChanged);

    public string TextFormat
    {
        get { return (string)GetValue(TextFormatProperty); }
        set { SetValue(TextFormatProperty, value); }
    }

    public static readonly BindableProperty FontColorProperty = BindableProperty.Create(nameof(FontColor),
        typeof(Color), typeof(CircularProgress), Colors.Black, propertyChanged: OnLookChanged);

    public Color FontColor
    {
        get { return (Color)GetValue(FontColorProperty); }
        set { SetValue(FontColorProperty, value); }
    }

    public static readonly BindableProperty FontFamilyProperty = BindableProperty.Create(nameof(FontFamily),
        typeof(string), typeof(CircularProgress), null, propertyChanged: OnLookChanged);

    public string FontFamily
    {
        get { return (string)GetValue(FontFamilyProperty); }
        set { SetValue(FontFamilyProperty, value); }
    }

    /// <summary>
    /// The int default matches typeof(int) for the same reason, since the getter unboxes with an
    /// (int) cast.
    /// </summary>
    public static readonly BindableProperty FontWeightProperty = BindableProperty.Create(nameof(FontWeight),
        typeof(int), typeof(CircularProgress), 400, propertyChanged: OnLookChanged);

    public int FontWeight
    {
        get { return (int)GetValue(FontWeightProperty); }
        set { SetValue(FontWeightProperty, value); }
    }

    /// <summary>
    /// Sample text the label size is fitted to.
    /// </summary>
    public static readonly BindableProperty AutoSizeTextProperty = BindableProperty.Create(nameof(AutoSizeText),
        typeof(string), typeof(CircularProgress), null);

    public string AutoSizeText
    {
        get { return (string)GetValue(AutoSizeTextProperty); }
        set { SetValue(AutoSizeTextProperty, value); }
    }

    public static readonly BindableProperty AccentColorProperty = BindableProperty.Create(nameof(AccentColor),
        typeof(Color), typeof(CircularProgress), Colors.Blue);

    public Color AccentColor
    {
        get { return (Color)GetValue(AccentColorProperty); }
        set { SetValue(AccentColorProperty, value); }
    }

    public static readonly BindableProperty PathColorProperty = BindableProperty.Create(nameof(PathColor),
        typeof(Color), typeof(CircularProgress), Colors.LightGray);

    public Color PathColor
    {
        get { return (Color)GetValue(PathColorProperty); }
        set { SetValue(PathColorProperty, value); }
    }

    public static readonly BindableProperty TransitionSpeedMsProperty = BindableProperty.Create(nameof(TransitionSpeedMs),
        typeof(double), typeof(CircularProgress), 0.0);

    public double TransitionSpeedMs
    {
        get { return (double)GetValue(TransitionSpeedMsProperty); }
        set { SetValue(TransitionSpeedMsProperty, value); }
    }
}

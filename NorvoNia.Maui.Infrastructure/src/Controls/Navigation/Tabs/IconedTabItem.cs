/*
 * A tab item whose icon and text colors follow its selection state. It also carries bindable
 * values for route, notification badge, SVG icon source, icon geometry and text styling. IconColor
 * and TextColor are plain notifying properties derived from the four Selected/Unselected color
 * properties. Whenever IsSelected or one of those four reports a change through OnPropertyChanged,
 * UpdateSelectedState recomputes both colors. Nothing in this class reacts to the remaining
 * bindable properties.
 */
using System.Runtime.CompilerServices;
using NorvoNia.Maui.Controls;

namespace NorvoNia.Maui.Infrastructure.Controls.Navigation.Tabs;


public class IconedTabItem : TabItem
{
    /// <summary>
    /// Protected hook that applies the selection colors once. Until UpdateSelectedState first runs,
    /// IconColor and TextColor keep their grey field defaults, even on a selected item.
    /// </summary>
    protected void InitializeBase()
    {
        UpdateSelectedState();
    }

    /// <summary>
    /// Copies one color pair into IconColor and TextColor based on IsSelected. With the defaults, a
    /// selected item gets Red icon and text and an unselected one gets Grey.
    /// </summary>
    public void UpdateSelectedState()
    {
        if (IsSelected)
        {
            IconColor = SelectedIconColor;
            TextColor = SelectedTextColor;
        }
        else
        {
            IconColor = UnselectedIconColor;
            TextColor = UnselectedTextColor;
        }
    }

    private object lockUpdateSelectedState = new();

    /// <summary>
    /// Starts at Grey, the same as the UnselectedIconColor default, but stays separate from that
    /// property until UpdateSelectedState runs.
    /// </summary>
    private Color _iconColor = Colors.Grey;

    /// <summary>
    /// A plain notifying property rather than a BindableProperty, so it can act as a binding source
    /// but not as a bound or styled target.
    /// </summary>
    public Color IconColor
    {
        get { return _iconColor; }
        set
        {
            // The equality check suppresses redundant notifications when UpdateSelectedState
            // reassigns an unchanged color.
            if (_iconColor != value)
            {
                _iconColor = value;
                // CallerMemberName supplies "IconColor", which the override does not watch, so
                // this does not re-enter UpdateSelectedState.
                OnPropertyChanged();
            }
        }
    }

    private Color _textColor = Colors.Grey;

    public Color TextColor
    {
        get { return _textColor; }
        set
        {
            if (_textColor != value)
            {
                _textColor = value;
                OnPropertyChanged();
            }
        }
    }

    /// <summary>
    /// Every property change on this item passes through here by name, including bindable
    /// properties set through SetValue.
    /// </summary>
    protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        // The base call runs first, so listeners see the triggering change before the derived
        // colors change.
        base.OnPropertyChanged(propertyName);

        // The names must match the properties exactly, and renaming one silently stops the colors
        // tracking it. For example, setting SelectedIconColor to Blue on a selected item arrives
        // here as "SelectedIconColor" and turns IconColor Blue.
        if (propertyName is "IsSelected" or "UnselectedTextColor" or "UnselectedIconColor" or "SelectedTextColor"
            or "SelectedIconColor")
        {
            UpdateSelectedState();
        }
    }

    public static readonly BindableProperty RouteProperty =
        BindableProperty.Create(nameof(Route), typeof(string), typeof(IconedTabItem), defaultValue: string.Empty);

    public string Route
    {
        get => (string)GetValue(RouteProperty);
        set => SetValue(RouteProperty, value);
    }

    public static readonly BindableProperty ShowNotificationsProperty =
        BindableProperty.Create(nameof(ShowNotifications), typeof(bool), typeof(IconedTabItem), defaultValue: true);

    public bool ShowNotifications
    {
        get => (bool)GetValue(ShowNotificationsProperty);
        set => SetValue(ShowNotificationsProperty, value);
    }

    public static readonly BindableProperty NotificationsCountProperty =
        BindableProperty.Create(nameof(NotificationsCount), typeof(int), typeof(IconedTabItem), defaultValue: 0);

    public int NotificationsCount
    {
        get => (int)GetValue(NotificationsCountProperty);
        set => SetValue(NotificationsCountProperty, value);
    }

    public static readonly BindableProperty SvgImageProperty =
        BindableProperty.Create(nameof(SvgImage), typeof(string), typeof(IconedTabItem), defaultValue: string.Empty);

    public string SvgImage
    {
        get => (string)GetValue(SvgImageProperty);
        set => SetValue(SvgImageProperty, value);
    }

    public static readonly BindableProperty SvgStringProperty =
        BindableProperty.Create(nameof(SvgString), typeof(string), typeof(IconedTabItem), defaultValue: string.Empty);

    public string SvgString
    {
        get => (string)GetValue(SvgStringProperty);
        set => SetValue(SvgStringProperty, value);
    }

    /// <summary>
    /// This Grey default equals the IconColor field's starting value, so an unselected item looks
    /// the same before and after the first UpdateSelectedState.
    /// </summary>
    public static readonly BindableProperty UnselectedIconColorProperty = BindableProperty.Create(
        nameof(UnselectedIconColor), typeof(Color), typeof(IconedTabItem), defaultValue: Colors.Grey);

    public Color UnselectedIconColor
    {
        get => (Color)GetValue(UnselectedIconColorProperty);
        set => SetValue(UnselectedIconColorProperty, value);
    }

    public static readonly BindableProperty SelectedIconColorProperty = BindableProperty.Create(
        nameof(SelectedIconColor), typeof(Color), typeof(IconedTabItem), defaultValue: Colors.Red);

    public Color SelectedIconColor
    {
        get => (Color)GetValue(SelectedIconColorProperty);
        set => SetValue(SelectedIconColorProperty, value);
    }
    
    public static readonly BindableProperty IconScaleXProperty = BindableProperty.Create(
        nameof(IconScaleX), typeof(double), typeof(IconedTabItem), defaultValue: 1.0); // Default scale

    public double IconScaleX
    {
        get => (double)GetValue(IconScaleXProperty);
        set => SetValue(IconScaleXProperty, value);
    }
    
    public static readonly BindableProperty IconOffsetXProperty = BindableProperty.Create(
        nameof(IconOffsetX), typeof(double), typeof(IconedTabItem), defaultValue: 0.0);

    public double IconOffsetX
    {
        get => (double)GetValue(IconOffsetXProperty);
        set => SetValue(IconOffsetXProperty, value);
    }

    public static readonly BindableProperty IconOffsetYProperty = BindableProperty.Create(
        nameof(IconOffsetY), typeof(double), typeof(IconedTabItem), defaultValue: 0.0);

    public double IconOffsetY
    {
        get => (double)GetValue(IconOffsetYProperty);
        set => SetValue(IconOffsetYProperty, value);
    }

    public static readonly BindableProperty IconSizeProperty = BindableProperty.Create(
        nameof(IconSize), typeof(double), typeof(IconedTabItem), defaultValue: 16.0); // Default size

    public double IconSize
    {
        get => (double)GetValue(IconSizeProperty);
        set => SetValue(IconSizeProperty, value);
    }

    public static readonly BindableProperty IconZoomProperty = BindableProperty.Create(
        nameof(IconZoom), typeof(double), typeof(IconedTabItem), defaultValue: 1.0);

    public double IconZoom
    {
        get => (double)GetValue(IconZoomProperty);
        set => SetValue(IconZoomProperty, value);
    }
    

    public static readonly BindableProperty IconScaleYProperty = BindableProperty.Create(
        nameof(IconScaleY), typeof(double), typeof(IconedTabItem), defaultValue: 1.0); // Default scale

    public double IconScaleY
    {
        get => (double)GetValue(IconScaleYProperty);
        set => SetValue(IconScaleYProperty, value);
    }


    /// <summary>
    /// No default is given, so FontFamily starts as null.
    /// </summary>
    public static readonly BindableProperty FontFamilyProperty =
        BindableProperty.Create(nameof(FontFamily), typeof(string), typeof(IconedTabItem));

    public string FontFamily
    {
        get => (string)GetValue(FontFamilyProperty);
        set => SetValue(FontFamilyProperty, value);
    }

    public static readonly BindableProperty TextProperty =
        BindableProperty.Create(nameof(Text), typeof(string), typeof(IconedTabItem), string.Empty);

    public string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }

    /// <summary>
    /// No default is given, so TextSize starts at 0.0, the value-type default that BindableProperty
    /// supplies.
    /// </summary>
    public static readonly BindableProperty TextSizeProperty =
        BindableProperty.Create(nameof(TextSize), typeof(double), typeof(IconedTabItem));

    public double TextSize
    {
        get => (double)GetValue(TextSizeProperty);
        set => SetValue(TextSizeProperty, value);
    }

    /// <summary>
    /// Changing either text color re-runs UpdateSelectedState, even when the change affects only
    /// the inactive state.
    /// </summary>
    public static readonly BindableProperty UnselectedTextColorProperty = BindableProperty.Create(
        nameof(UnselectedTextColor), typeof(Color), typeof(IconedTabItem), defaultValue: Colors.Grey);

    public Color UnselectedTextColor
    {
        get => (Color)GetValue(UnselectedTextColorProperty);
        set => SetValue(UnselectedTextColorProperty, value);
    }

    /// <summary>
    /// This Red default matches SelectedIconColor's, so a selected item shows red icon and text
    /// unless one of them is overridden.
    /// </summary>
    public static readonly BindableProperty SelectedTextColorProperty = BindableProperty.Create(
        nameof(SelectedTextColor), typeof(Color), typeof(IconedTabItem), defaultValue: Colors.Red);

    public Color SelectedTextColor
    {
        get => (Color)GetValue(SelectedTextColorProperty);
        set => SetValue(SelectedTextColorProperty, value);
    }
}

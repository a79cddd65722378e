/*
 * Supplies XAML markup extensions and value converters that derive colors at load or binding time.
 * Two of them resolve a color name through the shared ColorExtensions.ColorLookup dictionary after
 * lowercasing it, and one maps a name to a localized resource string. The others pick between two
 * configured colors by comparing an input color's luminosity with a threshold. The markup
 * extensions compute their result once, when XAML is parsed, from properties set in markup. The
 * converters run on each binding update and fall back to transparent or to the input value instead
 * of throwing.
 */
using System.Globalization;
using NorvoNia.Specials;
using DrawnUi.Maui.Infrastructure.Extensions;

namespace MLInsects;

/// <summary>
/// Scales the luminosity of Color by ChangeRatio, so it can only darken a color or keep it, never
/// lighten it.
/// </summary>
public class ChangeColorLuminosityExtension : IMarkupExtension<Color>
{
    public Color Color
    {
        get; set;
    }

    public double ChangeRatio
    {
        get; set;
    }

    object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) =>
        ProvideValue(serviceProvider);

    public Color ProvideValue(IServiceProvider serviceProvider)
    {
        if (Color == null)
        {
            return Colors.Transparent;
        }
        // The clamped ratio is stored back on the property. A ratio of 1.5 becomes 1 and leaves
        // the color unchanged, while luminosity 0.8 with ratio 0.5 gives 0.4.
        ChangeRatio = Math.Clamp(ChangeRatio, 0d, 1d);

        var luminosity = Color.GetLuminosity() * ChangeRatio;
        luminosity = Math.Clamp(luminosity, 0d, 1d);

        return Color.WithLuminosity((float)luminosity);
    }
}

/// <summary>
/// ContentProperty lets the name be given positionally, as in {ColorLookup White}. A blank name
/// yields null and an unknown name throws, unlike the converter below, which returns transparent.
/// </summary>
[ContentProperty(nameof(ColorName))]
public class ColorLookupExtension : IMarkupExtension
{
    public string ColorName
    {
        get; set;
    }

    public object ProvideValue(IServiceProvider serviceProvider)
    {
        if (string.IsNullOrWhiteSpace(ColorName))
        {
            return null;
        }

        string searchKey = ColorName.ToLowerInvariant();

        // Try to find the color in the dictionary
        if (ColorExtensions.ColorLookup.TryGetValue(searchKey, out Color color))
        {
            return color;
        }

        // Throw an exception if not found
        throw new InvalidOperationException($"No color found for key '{ColorName}'");
    }
}

/// <summary>
/// Converts a color name like 'White' into color value type Color.White
/// </summary>
public class ColorNameToColorConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter,
        CultureInfo culture)
    {
        if (value is string colorName)
        {
            string searchKey = colorName.ToLowerInvariant();

            // Try to find the color in the dictionary
            if (ColorExtensions.ColorLookup.TryGetValue(searchKey, out Color color))
            {
                return color;
            }
        }
        return Colors.Transparent;
    }

    public object ConvertBack(object value, Type targetType, object parameter,
        CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}

/// <summary>
/// Converts a color name like 'White' into localized name value type string (need Strings.ColorWhite in strings file)
/// </summary>
public class ColorNameToLocalizedNameConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter,
        CultureInfo culture)
    {
        if (value is string colorName)
        {
            // The resource key is built as Color plus the title-cased name. When no resource
            // exists, or the resource only echoes the key, the original value passes through
            // unchanged.
            var id = "Color" + colorName.ToTitleCase(" ");

            var localized = Resources.Strings.ResStrings.ResourceManager.GetString(id);
            if (localized != null && localized != id)
            {
                return localized.Trim();
            }
        }

        return value;
    }

    public object ConvertBack(object value, Type targetType, object parameter,
        CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}

public class LuminosityBasedColorConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter,
        CultureInfo culture)    
    {
        if (value is Color inputColor)
        {
            // Determine if the input color is light or dark
            bool isLight = inputColor.GetLuminosity() >= 0.5;

            // Return the light or dark color
            return isLight ? LightColor : DarkColor;
        }

        // Return a default color if conversion is not possible
        return Colors.Transparent;
    }

    public object ConvertBack(object value, Type targetType, object parameter,
        CultureInfo culture)
    {
        throw new NotImplementedException();
    }

    public Color LightColor
    {
        get; set;
    } = Colors.Black;

    public Color DarkColor
    {
        get; set;
    } = Colors.White;
}

public class SelectForColorLuminosityExtension : IMarkupExtension
{
    public Color Light
    {
        get; set;
    } = Colors.Black;

    public Color Dark
    {
        get; set;
    } = Colors.White;

    public Color InputColor
    {
        get; set;
    }

    public double Frontier
    {
        get; set;
    } = 0.5;

    public object ProvideValue(IServiceProvider serviceProvider)
    {
        if (InputColor == null)
        {
            throw new InvalidOperationException("InputColor must be set");
        }

        // Frontier replaces the fixed 0.5 used by LuminosityBasedColorConverter, and an input at
        // or above it selects Light.
        return (InputColor.GetLuminosity() >= Frontier) ? Light : Dark;
    }
}

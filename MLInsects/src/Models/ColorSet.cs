/*
 * Builds a colour tag from a colour name. The name is looked up in lowercase in a colour table,
 * with gray as the fallback, and a localized label and contrast colours are derived from the
 * result.
 */
using DrawnUi.Maui.Infrastructure.Extensions;
using NorvoNia.Specials;

namespace MLInsects.Models;

/// <summary>
/// A colour tag of an insect: the colour, its gradient, a readable text colour and the localized
/// name.
/// </summary>
public class ColorSet
{
    public string Name { get; set; }
    public string NameLocalized { get; set; }
    public Color BackgroundColor { get; set; }
    public Color ForegroundColor { get; set; }
    public IList<Color> Gradient { get; set; }

    public static ColorSet FromColorName(string name)
    {
        // Gray is used for a null, empty or unknown name.
        var color = Colors.Gray;
        if (!string.IsNullOrEmpty(name) && ColorExtensions.ColorLookup.TryGetValue(name.ToLowerInvariant(), out var found))
            color = found;

        // A missing resource or an empty name leaves NameLocalized as the raw name.
        var localized = string.IsNullOrEmpty(name) ? null
            : Resources.Strings.ResStrings.ResourceManager.GetString("Color" + name.ToTitleCase(" "), Resources.Strings.ResStrings.Culture);

        // Text is black on colours with luminosity of at least 0.5 and white otherwise. The
        // gradient runs from a colour 20% lighter, capped at 1, to the colour itself; for example,
        // luminosity 0.6 starts the gradient at 0.72.
        return new ColorSet
        {
            Name = name,
            NameLocalized = string.IsNullOrEmpty(localized) ? name : localized.Trim(),
            BackgroundColor = color,
            ForegroundColor = color.GetLuminosity() >= 0.5 ? Colors.Black : Colors.White,
            Gradient = new List<Color> { color.WithLuminosity(Math.Min(1f, color.GetLuminosity() * 1.2f)), color }
        };
    }
}

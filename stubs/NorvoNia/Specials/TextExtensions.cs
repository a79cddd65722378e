// Stand-in for the maker's NorvoNia.Specials string helpers (not in the repo): the ones this repo calls.
using System.Globalization;

namespace NorvoNia.Specials;

public static class TextExtensions
{
    /// <summary>
    /// Upper-cases the first letter of each part between separators and keeps the separators:
    /// "light blue" with " " gives "Light Blue". With lowerRest the other letters are lower-cased,
    /// otherwise they stay as written ("mcDonald" stays "McDonald").
    /// </summary>
    public static string ToTitleCase(this string text, string separator, bool lowerRest = true)
    {
        if (string.IsNullOrEmpty(text))
            return text;

        var parts = string.IsNullOrEmpty(separator) ? new[] { text } : text.Split(separator);
        for (var i = 0; i < parts.Length; i++)
        {
            var part = lowerRest ? parts[i].ToLower(CultureInfo.CurrentCulture) : parts[i];
            if (part.Length > 0)
                parts[i] = char.ToUpper(part[0], CultureInfo.CurrentCulture) + part.Substring(1);
        }

        return string.Join(separator, parts);
    }

    /// <summary>
    /// Parses an invariant-culture number ("0.5"); null, empty or unparsable text gives 0.
    /// </summary>
    public static double ToDouble(this string text)
    {
        return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var value) ? value : 0;
    }

    /// <summary>
    /// Splits a tag list at the separator, trims each tag and leaves out empty ones: "a, b,,c" gives a, b, c.
    /// </summary>
    public static List<string> TagsToList(this string text, string separator)
    {
        if (string.IsNullOrEmpty(text))
            return new List<string>();

        return text.Split(separator, StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries).ToList();
    }

    public static List<string> TagsToList(this string text, char separator)
    {
        return text.TagsToList(separator.ToString());
    }
}

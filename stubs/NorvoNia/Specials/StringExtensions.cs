// Stand-in for the maker's NorvoNia.Specials string helpers: the members this repo calls.
using System.Globalization;

namespace NorvoNia.Specials
{
    public static class StringExtensions
    {
        /// <summary>
        /// The first length characters, or the whole string when it is shorter; null stays null.
        /// </summary>
        public static string Left(this string value, int length)
        {
            if (value == null || value.Length <= length)
                return value;
            return value.Substring(0, length);
        }

        /// <summary>
        /// Parses an invariant-culture integer; null, empty or unparsable text gives 0.
        /// </summary>
        public static int ToInteger(this string value)
        {
            return int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out var result) ? result : 0;
        }
    }
}

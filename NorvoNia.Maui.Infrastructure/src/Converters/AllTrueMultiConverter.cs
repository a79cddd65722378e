/*
 * A multi-binding converter that yields true only when every bound value is a bool set to true; in
 * the other direction it can push true back to all sources.
 */
using System;
using System.Globalization;
using System.Linq;
using Microsoft.Maui.Controls;

namespace NorvoNia.Maui.Infrastructure.Converters
{
    public class AllTrueMultiConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values == null)
                return false;
            if ((!targetType.IsAssignableFrom(typeof(bool))))
                return false;
            // A non-bool or false value ends the loop with false; an empty array falls through to
            // true.
            foreach (object value in values)
                if (value is bool)
                {
                    if ((bool) value == false)
                        return false;
                }
                else
                {
                    return false;
                }

            return true;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            if (!(value is bool)
                || targetTypes.Any(t => !t.IsAssignableFrom(typeof(bool))))
                return null;

            bool input = (bool) value;

            // Only true is pushed back; false yields null instead of per-target values.
            if (input)
                return targetTypes.Select(t => (object) true).ToArray();
            return null;
        }
    }
}

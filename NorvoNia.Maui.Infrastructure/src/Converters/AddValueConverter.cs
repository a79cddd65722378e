/*
 * Adds the number given in the converter parameter to a bound numeric value, returning the same
 * type it received.
 */
using System;
using System.Globalization;
using NorvoNia.Specials;
using Microsoft.Maui.Controls;

namespace NorvoNia.Maui.Infrastructure.Converters
{
	public class AddValueConverter: ConverterBase
    {
        public override object OnValueReceived(object value, Type targetType, object parameter,
            CultureInfo culture)
        {
            var val = parameter.ToString().ToDouble();
            if (value is double)
            {
                var res = (double) value;
                return res + val;
            }

            if (value is float)
            {
                var res = (float) value;
                return (float) (res + val);
            }

            if (value is decimal)
            {
                var res = (decimal) value;
                return (decimal) ((double) res + val);
            }

            // The sum is truncated back to int: value 3 with parameter "1.6" gives 4. Decimal
            // values take a detour through double, and any other type passes through unchanged.
            if (value is int)
            {
                var res = (int) value;
                return (int) (res + val);
            }

            return value;
        }
    }
}

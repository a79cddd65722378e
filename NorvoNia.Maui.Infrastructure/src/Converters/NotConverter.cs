/*
 * Inverts a bound value: bools are negated logically, and int, double and decimal arithmetically,
 * so 5 becomes -5; float and every other type come back unchanged.
 */
using System;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace NorvoNia.Maui.Infrastructure.Converters
{
	public class NotConverter: ConverterBase
	{
		public override object OnValueReceived(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value is bool)
			{
				var result = (bool)value;
				return !result;
			}

			if (value is int)
			{
				int result = (int)value;
				return -result;
			}
			
			if (value is double)
			{
				double result = (double) value;
				return -result;
			}
			if (value is decimal)
			{
				decimal result = (decimal) value;
				return -result;
			}
			return value;
		}
	}
}

using System;
using System.Globalization;

namespace NorvoNia.Maui.Infrastructure.Converters
{
	public class StringNotEmptyConverter : ConverterBase
	{
		/// <summary>
		/// True when the value's text is not null or empty (whitespace counts as text).
		/// </summary>
		public override object OnValueReceived(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return !string.IsNullOrEmpty(value?.ToString());
		}
	}
}

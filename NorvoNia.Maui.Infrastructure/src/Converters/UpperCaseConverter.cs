using System;
using System.Globalization;

namespace NorvoNia.Maui.Infrastructure.Converters
{
	public class UpperCaseConverter : ConverterBase
	{
		/// <summary>
		/// The value's text in upper case by the binding's culture; null stays null.
		/// </summary>
		public override object OnValueReceived(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return value?.ToString()?.ToUpper(culture ?? CultureInfo.CurrentCulture);
		}
	}
}

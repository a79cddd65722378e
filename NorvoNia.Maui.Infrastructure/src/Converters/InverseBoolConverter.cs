using System;
using System.Globalization;

namespace NorvoNia.Maui.Infrastructure.Converters
{
	public class InverseBoolConverter : ConverterBase
	{
		/// <summary>
		/// True becomes false; false, null and other values become true. Converting back inverts again.
		/// </summary>
		public override object OnValueReceived(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return !(value is true);
		}

		public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return !(value is true);
		}
	}
}

using System;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace NorvoNia.Maui.Infrastructure.Converters
{
	/// <summary>
	/// Base of the one-way converters: Convert hands the value to OnValueReceived; ConvertBack leaves the source
	/// unchanged unless a converter overrides it.
	/// </summary>
	public abstract class ConverterBase : IValueConverter
	{
		public abstract object OnValueReceived(object value, Type targetType, object parameter, CultureInfo culture);

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return OnValueReceived(value, targetType, parameter, culture);
		}

		public virtual object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return Binding.DoNothing;
		}
	}
}

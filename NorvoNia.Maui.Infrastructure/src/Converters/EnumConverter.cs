using System;
using System.Globalization;

namespace NorvoNia.Maui.Infrastructure.Converters
{
	public class EnumConverter : ConverterBase
	{
		/// <summary>
		/// Without a parameter, the enum member's name. With a parameter, whether the value is the member the
		/// parameter names (one name, or several separated by commas).
		/// </summary>
		public override object OnValueReceived(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value is not Enum member)
				return parameter == null ? null : false;

			var name = member.ToString();
			if (parameter == null)
				return name;

			foreach (var wanted in parameter.ToString().Split(','))
			{
				if (string.Equals(wanted.Trim(), name, StringComparison.OrdinalIgnoreCase))
					return true;
			}
			return false;
		}
	}
}

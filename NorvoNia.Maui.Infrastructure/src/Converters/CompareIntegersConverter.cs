/*
 * Returns whether a bound integer or enum matches the parameter, which may be one number or a
 * comma-separated list. Each format is tried in turn, and a thrown exception moves on to the next.
 */
using System;
using System.Globalization;
using NorvoNia.Specials;
using Microsoft.Maui.Controls;

namespace NorvoNia.Maui.Infrastructure.Converters
{
	public class CompareIntegersConverter: ConverterBase
    {
        public override object OnValueReceived(object value, Type targetType, object parameter,
            CultureInfo culture)
        {
            bool result = true;

            //enum supported
            try
            {
                if (value is Enum)
                {
                    // The value__ field holds the enum's underlying number; a mismatch falls
                    // through to the checks below.
                    var val = (int) value.GetType().GetField("value__").GetValue(value);
                    if (val == parameter.ToString().ToInteger())
                    {
                        return true;
                    }
                }
            }
            catch (Exception e)
            {
            }

            //single int supported
            try
            {
                // A list such as "1,3" makes this parse throw, so control reaches the list stage.
                var param = int.Parse((string) parameter);

                if ((int) value != param)
                {
                    result = false;
                }


                return result;
            }
            catch (Exception e)
            {
            }

            //array of int ids,ids supported for layout OR selective visibility
            try
            {
                // The result starts false, so an empty list, a non-numeric entry before the match,
                // or a value with no match all yield false; value 3 with "1,3" yields true.
                result = false;

                var selectors = ((string) parameter).Split(',');
                foreach (var str in selectors)
                {
                    //Can throw an exception
                    var param = int.Parse(str);

                    if (param == (int) value)
                    {
                        result = true;
                        break;
                    }
                }
            }
            catch (Exception e)
            {
            }


            return result;
        }
    }
}

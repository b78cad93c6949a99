/*
 * Converts a boxed int to a double and a double back to an int. Any other value, including null,
 * passes through unchanged.
 */
using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Helpers.Converters
{
    public class NullableIntToNullableDoubleConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            int? i;
            if (value is int intValue)
                i = intValue;
            else
                return value;

            double? d = null;
            d = System.Convert.ToDouble(i);
            return d;
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            double? d;
            if (value is double dValue)
                d = dValue;
            else
                return value;

            int? i = null;
            // Convert.ToInt32 rounds half to even, so 2.5 gives 2. It throws OverflowException for
            // NaN or for values outside the int range.
            i = System.Convert.ToInt32(d);
            return i;
        }
    }
}

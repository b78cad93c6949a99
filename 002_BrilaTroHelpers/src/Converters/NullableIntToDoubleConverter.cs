/*
 * Converts an int to a double and a double back to an int, treating null or a value of the wrong
 * type as 0.
 */
using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Helpers.Converters
{
    public class NullableIntToDoubleConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            var safe = (value as int?) ?? 0;
            return System.Convert.ToDouble(safe);
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            var d = (value as double?) ?? 0.0;
            // Convert.ToInt32 rounds half to even, so 2.5 becomes 2 and 3.5 becomes 4.
            return System.Convert.ToInt32(d);
        }
    }
}

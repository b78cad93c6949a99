using Microsoft.UI.Xaml.Data;
using System;
using System.Globalization;

namespace BrilaTro.Helpers.Converters
{
    /// <summary>
    /// true when the number is greater than the parameter, e.g. 3 with parameter "0".
    /// </summary>
    public class GreaterThanConverter : IValueConverter
    {
        /// <summary>
        /// Compares the value with the parameter as numbers; null when either is not a number.
        /// </summary>
        public static int? Compare(object value, object parameter)
        {
            if (value == null || value is bool ||
                !double.TryParse(System.Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out double v) ||
                !double.TryParse(System.Convert.ToString(parameter, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out double p))
                return null;
            return v.CompareTo(p);
        }

        public object Convert(object value, Type targetType, object parameter, string language) => Compare(value, parameter) > 0;

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            // One-way only.
            throw new NotImplementedException();
        }
    }
}

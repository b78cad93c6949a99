/*
 * Converts a decimal to a nullable double, and a double back to a nullable decimal, with null for
 * empty or non-numeric input. Both directions first replace commas with dots in the value's text
 * and check it with DorsaFen.Utilities.IsNumeric. They then convert only when the value already
 * has the expected type.
 */
using System;
using Microsoft.UI.Xaml.Data;
using DorsaFen;

namespace BrilaTro.Helpers.Converters
{
    public class NullableDecimalToDoubleConverter : IValueConverter
    {
        public object Convert(
            object value,
            Type targetType,
            object parameter,
            string language)
        {
            double? doubleValue = null;
            var stringValue = value?.ToString();

            if (string.IsNullOrEmpty(stringValue)) return doubleValue;

            stringValue = stringValue.Replace(',', '.');

            if (!DorsaFen.Utilities.IsNumeric(stringValue)) return doubleValue;

            // Any type other than decimal returns null, even when its text passed the check; 1.5m
            // becomes 1.5.
            if (value is decimal decimalValue)
            {
                doubleValue = System.Convert.ToDouble(decimalValue);
            }

            return doubleValue;
        }

        public object ConvertBack(
            object value,
            Type targetType,
            object parameter,
            string language)
        {
            decimal? decimalValue = null;
            var stringValue = value?.ToString();

            if (string.IsNullOrEmpty(stringValue)) return decimalValue;

            stringValue = stringValue.Replace(',', '.');

            if (!DorsaFen.Utilities.IsNumeric(stringValue)) return decimalValue;

            if (value is double doubleValue)
            {
                // Convert.ToDecimal keeps at most 15 significant digits of the double.
                decimalValue = System.Convert.ToDecimal(doubleValue);
            }

            return decimalValue;
        }
    }
}

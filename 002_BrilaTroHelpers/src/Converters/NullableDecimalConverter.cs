/*
 * Shows a decimal, or text that passes DorsaFen.Utilities.IsNumeric, as a string, and converts
 * edited values back to a number. Convert returns an empty string for null or any other type.
 * ConvertBack returns numeric types unchanged and parses text into a nullable decimal.
 */
using Microsoft.UI.Xaml.Data;
using System;
using DorsaFen;

namespace BrilaTro.Helpers.Converters
{
    public class NullableDecimalConverter : IValueConverter
    {
        public object Convert(
            object value,
            Type targetType,
            object parameter,
            string language)
        {
            string stringValue = string.Empty;

            string value2 = value as string;
            if (value2 != null && DorsaFen.Utilities.IsNumeric(value2))
            {
                // Parsing uses the current culture. A decimal keeps its trailing zeros, so "2.50"
                // is shown as "2.50".
                value = decimal.Parse(value2);
            }

            decimal? valueDouble = value as decimal?;
            if (valueDouble.HasValue)
            {
                stringValue = valueDouble.Value.ToString();
            }

            return stringValue;
        }
        public object ConvertBack(
            object value,
            Type targetType,
            object parameter,
            string language)
        {
            // int, long, double and float come back with their own type and are not converted to
            // decimal.
            if (value is int)
            {
                int intValue = (int)value;
                return intValue;
            }

            if (value is long)
            {
                long longValue = (long)value;
                return longValue;
            }

            if (value is double)
            {
                double doubleValue = (double)value;
                return doubleValue;
            }

            if (value is float)
            {
                float floatValue = (float)value;
                return floatValue;
            }

            if (value is decimal)
            {
                decimal doubleValue = (decimal)value;
                // A decimal is written back unchanged, for example 2.75 stays 2.75.
                return doubleValue;
            }

            // Null or non-string input leaves stringValue null, which TryParse rejects, so the
            // result is null. Text such as "abc" also yields null.
            string stringValue = value as string;
            decimal? doubleResult = null;
            if (decimal.TryParse(stringValue, out decimal d))
            {
                doubleResult = d;
            }

            return doubleResult;
        }
    }
}

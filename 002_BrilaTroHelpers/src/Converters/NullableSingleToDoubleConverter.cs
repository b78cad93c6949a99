/*
 * Gives the view a double from a double, float, decimal, int or numeric string, and narrows edited
 * values back to float. Convert returns 0 for null and for unchecked types such as long.
 * ConvertBack turns int, long, double, float and decimal into float and parses text into a
 * nullable float.
 */
using Microsoft.UI.Xaml.Data;
using System;
using DorsaFen;

namespace BrilaTro.Helpers.Converters
{
    public class NullableSingleToDoubleConverter : IValueConverter
    {
        public object Convert(
            object value,
            Type targetType,
            object parameter,
            string language)
        {
            double doubleValue = 0;

            if (value is string stringValue && DorsaFen.Utilities.IsNumeric(stringValue))
            {
                // Text is parsed as a double under the current culture, so it keeps double
                // precision, unlike the float-based converters.
                value = double.Parse(stringValue);
            }

            // Only one of the following type checks can match, because the boxed value has a
            // single runtime type.
            double? valueDouble = value as double?;
            if (valueDouble != null)
            {
                doubleValue = (double)valueDouble;
            }

            float? valueFloat = value as float?;
            if (valueFloat != null)
            {
                doubleValue = (double)valueFloat;
            }

            decimal? valueDecimal = value as decimal?;
            if (valueDecimal != null)
            {
                doubleValue = (double)valueDecimal;
            }

            int? valueInt = value as int?;
            if (valueInt != null)
            {
                doubleValue = (int)valueInt;
            }

            return doubleValue;
        }

        public object ConvertBack(
            object value,
            Type targetType,
            object parameter,
            string language)
        {
            if (value is int)
            {
                int intValue = (int)value;
                // Ints above 16,777,216 may round when narrowed to float.
                return (float)intValue;
            }

            if (value is long)
            {
                long longValue = (long)value;
                return (float)longValue;
            }

            if (value is double)
            {
                double doubleValue = (double)value;
                // The cast rounds to float precision, so 0.1 becomes 0.1f, and values beyond the
                // float range become infinity.
                return (float)doubleValue;
            }

            if (value is float)
            {
                float floatValue = (float)value;
                return floatValue;
            }

            if (value is decimal)
            {
                decimal doubleValue = (decimal)value;
                return (float)doubleValue;
            }

            string stringValue = value as string;
            float? floatResult = null;
            // Null or unparseable text yields null.
            if (float.TryParse(stringValue, out float d))
            {
                floatResult = d;
            }

            return floatResult;
        }
    }
}

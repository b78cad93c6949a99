/*
 * Widens a float, decimal, int or numeric string to a double without rounding, and narrows edited
 * values of any numeric type, or parseable text, back to float. Unlike
 * NullableFloatToDoubleConverter it takes no parameter. Convert returns 0 for null or for
 * unchecked types such as double, and ConvertBack returns null for anything else.
 */
using Microsoft.UI.Xaml.Data;
using System;
using DorsaFen;

namespace BrilaTro.Helpers.Converters
{
    public class NullableFloatToDoubleDirectConverter : IValueConverter
    {
        public object Convert(
            object value,
            Type targetType,
            object parameter,
            string language)
        {
            double doubleValue = 0;

            string stringValue = value as string;
            if (stringValue != null && DorsaFen.Utilities.IsNumeric(stringValue))
            {
                // The string is parsed as a float, so its precision is limited to float before
                // widening.
                value = float.Parse(stringValue);
            }

            float? valueFloat = value as float?;
            if (valueFloat != null)
            {
                // Widening is exact, but the double shows the float's binary error: 0.1f becomes
                // about 0.100000001490116.
                doubleValue = System.Convert.ToDouble(valueFloat.Value);
            }

            decimal? valueDecimal = value as decimal?;
            if (valueDecimal != null)
            {
                doubleValue = System.Convert.ToDouble(valueDecimal.Value);
            }

            int? valueInt = value as int?;
            if (valueInt != null)
            {
                doubleValue = System.Convert.ToDouble(valueInt.Value);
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
                return System.Convert.ToSingle(intValue);
            }

            if (value is long)
            {
                long longValue = (long)value;
                return System.Convert.ToSingle(longValue);
            }

            if (value is double)
            {
                double doubleValue = (double)value;
                // Narrowing a double beyond the float range gives infinity, and digits beyond
                // float precision are rounded away.
                return System.Convert.ToSingle(doubleValue);
            }

            if (value is float)
            {
                float floatValue = (float)value;
                return System.Convert.ToSingle(floatValue);
            }

            if (value is decimal)
            {
                decimal doubleValue = (decimal)value;
                // A decimal converts to the nearest float, so 0.1m becomes 0.1f.
                return System.Convert.ToSingle(doubleValue);
            }

            // Null or unparseable text yields null.
            string stringValue = value as string;
            float? floatResult = null;
            if (float.TryParse(stringValue, out float d))
            {
                floatResult = d;
            }

            return floatResult;
        }
    }
}

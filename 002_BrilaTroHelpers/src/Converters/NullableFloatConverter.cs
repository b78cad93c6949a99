/*
 * Gives the view a plain float from a float, decimal, int or numeric string, and converts edited
 * values back. Convert returns 0 for null and for unchecked types such as double. ConvertBack
 * keeps int, long, double and float unchanged, turns decimal into float, and parses text into a
 * nullable float.
 */
using Microsoft.UI.Xaml.Data;
using System;
using DorsaFen;

namespace BrilaTro.Helpers.Converters
{
    public class NullableFloatConverter : IValueConverter
    {
        public object Convert(
            object value,
            Type targetType,
            object parameter,
            string language)
        {
            float floatValue = 0;

            if (value is string stringValue && DorsaFen.Utilities.IsNumeric(stringValue))
            {
                // The text is parsed under the current culture, and the parsed value is then
                // handled by the float branch below.
                value = float.Parse(stringValue);
            }

            if (value is float valueFloat)
            {
                floatValue = (float)valueFloat;
            }

            if (value is decimal valueDecimal)
            {
                floatValue = (float)valueDecimal;
            }

            // An int is converted implicitly to float, which can round values above 16,777,216.
            int? valueInt = value as int?;
            if (valueInt != null)
            {
                floatValue = (int)valueInt;
            }

            return floatValue;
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
                // Decimal input is converted to float, for example 3.9 stays 3.9.
                return (float)doubleValue;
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

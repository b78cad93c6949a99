/*
 * Widens a float, decimal, int or numeric string to a double for display, optionally rounded to
 * the number of digits given as the converter parameter, and narrows edited values back to float.
 * When set, the parameter must be an integer string. Convert returns 0 for null and for unchecked
 * types such as double, and ConvertBack returns null for anything it cannot turn into a float.
 */
using Microsoft.UI.Xaml.Data;
using System;
using DorsaFen;

namespace BrilaTro.Helpers.Converters
{
    public class NullableFloatToDoubleConverter : IValueConverter
    {
        public object Convert(
            object value,
            Type targetType,
            object parameter,
            string language)
        {
            int? digits = null;
            string digitsString = parameter as string;
            if (!string.IsNullOrWhiteSpace(digitsString))
            {
                // int.Parse throws FormatException for a non-integer parameter, and Math.Round
                // later throws for a digit count outside 0 to 15.
                digits = int.Parse(digitsString);
            }

            double doubleValue = 0;

            string stringValue = value as string;
            if (stringValue != null && DorsaFen.Utilities.IsNumeric(stringValue))
            {
                // Text is parsed as a float first, so "0.1" is shown as the widened float
                // 0.100000001490116 unless digits rounds it.
                value = float.Parse(stringValue);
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

            if (digits != null)
            {
                // With parameter "2", 2.3456f widens to about 2.34560000896 and rounds to 2.35.
                doubleValue = System.Math.Round(doubleValue, (int)digits);
            }

            return doubleValue;
        }

        public object ConvertBack(
            object value,
            Type targetType,
            object parameter,
            string language)
        {
            int? digits = null;
            string digitsString = parameter as string;
            if (!string.IsNullOrWhiteSpace(digitsString))
            {
                digits = int.Parse(digitsString);
            }

            // int, long and double are narrowed to float without the digits rounding.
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
                return System.Convert.ToSingle(doubleValue);
            }

            if (value is float)
            {
                float floatValue = (float)value;
                return Round(floatValue, digits);
            }

            if (value is decimal)
            {
                decimal doubleValue = (decimal)value;
                return Round((float)doubleValue, digits);
            }

            string stringValue = value as string;
            if (!string.IsNullOrWhiteSpace(stringValue) &&
                float.TryParse(stringValue, out float f))
            {
                return Round(f, digits);
            }

            return null;
        }

        /// <summary>
        /// Rounds through double because Math.Round has no float overload, then narrows the result
        /// back to float. Without digits, v is returned as is.
        /// </summary>
        private static float Round(float v, int? digits)
        {
            return digits.HasValue ? (float)System.Math.Round(v, digits.Value) : v;
        }
    }
}

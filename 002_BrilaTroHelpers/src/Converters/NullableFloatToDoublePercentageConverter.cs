/*
 * Presents a stored fraction as a percentage, and turns an edited percentage back into a fraction,
 * with the converter parameter giving the number of displayed decimal places. Convert scales by
 * 100 only when a parameter is set. ConvertBack divides by 100 for every type except a double
 * without a parameter. The Round helper keeps two more digits than are displayed, so the fraction
 * keeps all of the percentage's decimals.
 */
using Microsoft.UI.Xaml.Data;
using System;
using DorsaFen;

namespace BrilaTro.Helpers.Converters
{
    public class NullableFloatToDoublePercentageConverter : IValueConverter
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
                // The parameter must be an integer string; with "1", a stored 0.256f shows as
                // 25.6.
                digits = int.Parse(digitsString);
            }

            double doubleValue = 0;

            string stringValue = value as string;
            if (stringValue != null && DorsaFen.Utilities.IsNumeric(stringValue))
            {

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
                // Without a parameter the value is shown unscaled, so 0.256 stays 0.256.
                doubleValue = System.Math.Round(doubleValue * 100.0, (int)digits);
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

            if (value is int)
            {
                int intValue = (int)value;
                // int and long inputs, and double inputs with a digits parameter, are divided by
                // 100 without the digits rounding applied to the other types.
                return (float)(intValue / 100f);
            }

            if (value is long)
            {
                long longValue = (long)value;
                return (float)(longValue / 100f);
            }

            if (value is double)
            {
                double doubleValue = (double)value;
                // Without a parameter, a double is only narrowed, which matches Convert leaving
                // the value unscaled in that case.
                return (float)(digits != null ? doubleValue / 100 : doubleValue);
            }

            if (value is float)
            {
                float floatValue = (float)value;
                // Rounding keeps the percentage digits, so with "1" a float of 25.6 becomes 0.256.
                return Round(floatValue / 100f, digits);
            }

            if (value is decimal)
            {
                decimal doubleValue = (decimal)value;
                // Dividing in decimal before narrowing keeps the result exact ahead of the float
                // cast, so 12.5m gives exactly 0.125.
                return Round((float)(doubleValue / 100m), digits);
            }

            // Null, blank or unparseable text yields null.
            string stringValue = value as string;
            if (!string.IsNullOrWhiteSpace(stringValue) &&
                float.TryParse(stringValue, out float f))
            {
                return Round(f / 100f, digits);
            }

            return null;
        }

        private static float Round(float v, int? digits)
        {
            // Math.Round accepts at most 15 digits, so digits + 2 is capped at 15; a parameter of
            // "1" rounds the fraction to 3 places.
            return digits.HasValue ? (float)System.Math.Round(v, System.Math.Min(digits.Value + 2, 15)) : v;
        }
    }
}

/*
 * Gives the view a plain double from a double, decimal, int or numeric string, and converts edited
 * values back. Convert returns 0 for null and for types it does not check, such as float or long.
 * ConvertBack keeps int, long, double and float unchanged, turns decimal into double, and parses
 * text into a nullable double.
 */
using Microsoft.UI.Xaml.Data;
using System;
using DorsaFen;

namespace BrilaTro.Helpers.Converters
{
    public class NullableDoubleConverter : IValueConverter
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
                // The string is replaced by its parsed double, so the type checks below treat text
                // and numbers alike. Parsing follows the current culture.
                value = double.Parse(stringValue);
            }

            // The boxed value has a single runtime type, so at most one of these three branches
            // assigns doubleValue.
            double? valueDouble = value as double?;
            if (valueDouble != null)
            {
                doubleValue = (double)valueDouble;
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
                // Decimal input is written back as a double, for example 3.9 stays 3.9.
                return (double)doubleValue;
            }

            // Null, or text that fails to parse such as "1.2.3", yields null.
            string stringValue = value as string;
            double? doubleResult = null;
            if (double.TryParse(stringValue, out double d))
            {
                doubleResult = d;
            }

            return doubleResult;
        }
    }
}

/*
 * Flips a boolean or negates an int, long, float or double, in both directions. Because both
 * methods apply the same operation, a value that is converted and then converted back returns to
 * itself. Other types and null pass through unchanged.
 */
using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Helpers.Converters
{
    public class NegateConverter : IValueConverter
    {
        public object Convert(
            object value,
            Type targetType,
            object parameter,
            string language)
        {
            if (value == null)
            {
                return value;
            }

            if (value is bool)
            {
                return !(bool)value;
            }

            // Only exact boxed types match, so a boxed short or decimal is not an int and is
            // returned unchanged.
            if (value is int)
            {
                return -(int)value;
            }

            if (value is long)
            {
                return -(long)value;
            }

            if (value is float)
            {
                return -(float)value;
            }

            if (value is double)
            {
                return -(double)value;
            }

            return value;
        }

        /// <summary>
        /// Mirrors Convert exactly, because negation is its own inverse: 5 becomes -5 and then 5
        /// again.
        /// </summary>
        public object ConvertBack(
            object value,
            Type targetType,
            object parameter,
            string language)
        {
            if (value == null)
            {
                return value;
            }

            if (value is bool)
            {
                return !(bool)value;
            }

            if (value is int)
            {
                return -(int)value;
            }


            if (value is long)
            {
                return -(long)value;
            }

            if (value is float)
            {
                return -(float)value;
            }

            if (value is double)
            {
                return -(double)value;
            }

            return value;
        }
    }
}

/*
 * Shows an int as text, with an empty string for null or any other type, and converts edited
 * values back to a nullable int.
 */
using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Helpers.Converters
{
    public class NullableIntConverter : IValueConverter
    {
        public object Convert(
            object value,
            Type targetType,
            object parameter,
            string language)
        {
            string stringValue = string.Empty;

            int? valueInt = value as int?;
            if (valueInt != null)
            {
                stringValue = valueInt.Value.ToString();
            }

            return stringValue;
        }
        public object ConvertBack(
            object value,
            Type targetType,
            object parameter,
            string language)
        {
            // Only int, decimal and text are accepted back. Other numeric types such as long fall
            // through to the string path and yield null.
            if (value is int)
            {
                int intValue = (int)value;
                return intValue;
            }

            if (value is decimal)
            {
                decimal doubleValue = (decimal)value;
                // The explicit cast truncates toward zero, so 3.9m becomes 3, and it throws
                // OverflowException outside the int range.
                return (int)doubleValue;
            }

            string stringValue = value as string;
            int? intResult = null;
            // Text with a fraction such as "3.5" fails int.TryParse and yields null.
            if (int.TryParse(stringValue, out int d))
            {
                intResult = d;
            }

            return intResult;
        }
    }
}

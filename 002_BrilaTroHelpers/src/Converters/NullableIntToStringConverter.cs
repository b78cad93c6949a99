/*
 * Shows a nullable int as text and parses edited text back into a nullable int.
 */
using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Helpers.Converters
{
    public class NullableIntToStringConverter : IValueConverter
    {
        public object Convert(
            object value,
            Type targetType,
            object parameter,
            string language)
        {
            var v = value as int?;
            // Null or a non-int value interpolates as an empty string.
            return $"{v}";
        }

        public object ConvertBack(
            object value,
            Type targetType,
            object parameter,
            string language)
        {
            string stringValue = value as string;
            int? intResult = null;
            // Null, blank or non-integer text such as "12a" yields null.
            if (int.TryParse(stringValue, out int d))
            {
                intResult = d;
            }

            return intResult;
        }
    }
}

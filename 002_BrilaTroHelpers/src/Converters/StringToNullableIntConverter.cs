/*
 * Parses text into a nullable int for the source and formats it back as text, the reverse of
 * NullableIntToStringConverter. Unparseable text yields null.
 */
using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Helpers.Converters
{
    public class StringToNullableIntConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            var v = value as string;
            int? i = null;
            if (int.TryParse(v, out int vInt))
            {
                return vInt;
            }
            return i;
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            var v = value as int?;
            // Null or a non-int value becomes an empty string.
            return $"{v}";
        }
    }
}

/*
 * Shows a nullable float as text and parses edited text back into a nullable float.
 */
using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Helpers.Converters
{
    public class NullableFloatToStringConverter : IValueConverter
    {
        public object Convert(
            object value,
            Type targetType,
            object parameter,
            string language)
        {
            var v = value as float?;
            // A null or non-float value interpolates as an empty string, and a float is formatted
            // with the current culture.
            return $"{v}";
        }

        public object ConvertBack(
            object value,
            Type targetType,
            object parameter,
            string language)
        {
            string stringValue = value as string;
            float? stringResult = null;
            // Null or unparseable text yields null.
            if (float.TryParse(stringValue, out float d))
            {
                stringResult = d;
            }

            return stringResult;
        }
    }
}

using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Helpers.Converters
{
    /// <summary>
    /// Cuts text longer than the parameter's length (e.g. "20") and marks the cut with "…".
    /// </summary>
    public class StringLengthConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            var text = value?.ToString();
            if (text == null || !int.TryParse(parameter as string, out int length) || text.Length <= length)
                return text;
            return text[..length] + "…";
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            // One-way only.
            throw new NotImplementedException();
        }
    }
}

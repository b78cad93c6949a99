using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Helpers.Converters
{
    /// <summary>
    /// Shows a boolean kept as text ("True"/"False") in a bool property, and writes it back as text.
    /// </summary>
    public class BooleanToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language) =>
            value is bool b ? b : bool.TryParse(value as string, out bool parsed) && parsed;

        public object ConvertBack(object value, Type targetType, object parameter, string language) => value?.ToString();
    }
}

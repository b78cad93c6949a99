using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Helpers.Converters
{
    /// <summary>
    /// Any whole number (or its text) as int?; anything else, or a number out of range, as null.
    /// </summary>
    public class ToNullableIntConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language) =>
            value != null && int.TryParse(value.ToString(), out int i) ? i : null;

        public object ConvertBack(object value, Type targetType, object parameter, string language) => value as int?;
    }
}

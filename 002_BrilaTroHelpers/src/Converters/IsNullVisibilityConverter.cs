/*
 * The element is Visible only while the bound value is null and Collapsed for anything else,
 * including empty strings and zeros, which suits placeholders for missing data.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Helpers.Converters
{
    public class IsNullVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language) => value == null ? Visibility.Visible : Visibility.Collapsed;

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            // One-way only.
            throw new NotImplementedException();
        }
    }
}

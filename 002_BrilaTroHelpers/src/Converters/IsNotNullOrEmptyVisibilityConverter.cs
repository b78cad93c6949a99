/*
 * Maps the bound value to Collapsed when IsNullOrEmptyConverter.Check reports it null or empty,
 * and to Visible otherwise, so an element shows only while the value has content.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Helpers.Converters
{
    public class IsNotNullOrEmptyVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language) =>
            IsNullOrEmptyConverter.Check(value) ? Visibility.Collapsed : Visibility.Visible;

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            // One-way only.
            throw new NotImplementedException();
        }
    }
}

/*
 * Chooses one of two settable Visibility values depending on whether the bound value is null.
 * ConvertBack throws, so the converter is one-way only.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Helpers.Converters
{
    public class NullToVisibilityConverter : IValueConverter
    {
        public Visibility NullValue { get; set; } = Visibility.Collapsed;

        /// <summary>
        /// Defaults to Visibility.Visible, the enum's zero value, so by default null collapses and
        /// any other value shows.
        /// </summary>
        public Visibility NonNullValue { get; set; }

        public object Convert(
            object value, Type targetType, object parameter, string language)
        {
            return value == null
                ? NullValue
                : NonNullValue;
        }

        public object ConvertBack(
            object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
    }
}

/*
 * Negates a boolean for one-way bindings. Any non-boolean, including null, becomes false, and
 * ConvertBack throws, so two-way bindings cannot use it.
 */
using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Helpers.Converters
{
    public class NotConverter : IValueConverter
    {
        /// <summary>
        /// Virtual so that derived converters can post-process the negated result.
        /// </summary>
        public virtual object Convert(
            object value,
            Type targetType,
            object parameter,
            string language)
        {
            return value is bool
                ? (!(bool)value)
                : false;
        }

        public object ConvertBack(
            object value,
            Type targetType,
            object parameter,
            string language)
        {
            throw new NotImplementedException();
        }
    }
}

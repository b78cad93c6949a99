/*
 * Gives the text shown for a required-option value: RequiredOption.None shows as empty text, and
 * any other value is looked up with Tools.GetEnumDataFromContext, preferring its Description, then
 * its Name, then the value's own ToString.
 */
using BrilaTro.API;
using BrilaTro.Helpers;
using DorsaFen;
using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.Common.Converters
{
    public class RequiredOptionDescriptionConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            if (value == null)
                return null;

            if (value is RequiredOption ro && ro == RequiredOption.None)
                return string.Empty;

            var opt = Tools.GetEnumDataFromContext(value);

            return opt?.Description ?? opt?.Name ?? $"{value}";
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
    }
}

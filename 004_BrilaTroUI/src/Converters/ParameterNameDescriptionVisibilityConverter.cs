/*
 * Passes the base name-equals-description boolean through Tools.MakeVisibility, including the "!"
 * or "^" negation.
 */
using Microsoft.UI.Xaml;
using System;

namespace BrilaTro.UI.Converters
{
    public partial class ParameterNameDescriptionVisibilityConverter : ParameterNameDescriptionConverter
    {
        public override object Convert(object value, Type targetType, object parameter, string language)
        {
            return Helpers.Tools.MakeVisibility((bool)base.Convert(value, targetType, parameter, language));
        }
    }
}

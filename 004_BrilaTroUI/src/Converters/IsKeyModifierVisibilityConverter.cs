/*
 * Passes the base modifier-match boolean through Tools.MakeVisibility, so a '!' in the parameter
 * also flips visibility.
 */
using Microsoft.UI.Xaml;
using System;
using Windows.System;

namespace BrilaTro.UI.Converters
{
    public partial class IsKeyModifierVisibilityConverter : IsKeyModifierConverter
    {
        public override object Convert(object value, Type targetType, object parameter, string language)
        {
            return Helpers.Tools.MakeVisibility((bool)base.Convert(value, targetType, parameter, language));
        }
    }
}

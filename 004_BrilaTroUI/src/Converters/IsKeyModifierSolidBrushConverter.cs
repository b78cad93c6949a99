/*
 * Turns the base modifier-match boolean into a brush: black when true and transparent otherwise,
 * with a new SolidColorBrush on each call.
 */
using Microsoft.UI;
using Microsoft.UI.Xaml.Media;
using System;

namespace BrilaTro.UI.Converters
{
    public partial class IsKeyModifierSolidBrushConverter : IsKeyModifierConverter
    {
        public override object Convert(object value, Type targetType, object parameter, string language)
        {
            bool visible = (bool)base.Convert(value, targetType, parameter, language);
            if (visible)
            {
                return new SolidColorBrush(Colors.Black);
            }
            else
            {
                return new SolidColorBrush(Colors.Transparent);
            }
        }
    }
}

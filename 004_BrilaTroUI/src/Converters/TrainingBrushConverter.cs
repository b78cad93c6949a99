/*
 * Wraps the base converter's Color in a new SolidColorBrush. The cast holds because the base
 * Convert returns a Color on every path.
 */
using Microsoft.UI;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using System;

namespace BrilaTro.UI.Converters
{
    public partial class TrainingBrushConverter : TrainingColorConverter
    {
        public override object Convert(object value, Type targetType, object parameter, string language)
        {
            var color = (Windows.UI.Color)base.Convert(value, targetType, parameter, language);

            return new SolidColorBrush(color);
        }
    }
}

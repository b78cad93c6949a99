/*
 * Builds a new brush whose color contrasts with a given Color, or with the color of a
 * SolidColorBrush, using Tools.ContrastColor.
 */
using BrilaTro.Helpers;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Windows.UI;

namespace BrilaTro.Common.Converters;

public partial class ColorContrastBrushConverter : IValueConverter
{
    public virtual object Convert(object value, System.Type targetType, object parameter, string language)
    {
        // Null passes through unchanged instead of falling back to the theme brush.
        if (value is null) return value;

        try
        {
            if (value is Color c)
            {
                return new SolidColorBrush(Tools.ContrastColor(c));
            }

            if (value is SolidColorBrush b)
            {
                return new SolidColorBrush(Tools.ContrastColor(b.Color));
            }
        }
        catch (System.Exception e)
        {
        }

        // Other value types, and any exception thrown while working out the contrast, fall back to
        // the application's ThemeColor resource, or to null when that resource is not a
        // SolidColorBrush.
        return Application.Current.Resources["ThemeColor"] as SolidColorBrush; ;

    }


    public object ConvertBack(object value, System.Type targetType, object parameter, string language)
    {
        throw new System.NotImplementedException();
    }
}

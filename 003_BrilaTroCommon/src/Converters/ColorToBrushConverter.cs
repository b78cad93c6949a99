/*
 * Wraps a Color in a new SolidColorBrush for binding. Null passes through, and any other value
 * falls back to the application's ThemeColor resource, which becomes null when that resource is
 * not a SolidColorBrush.
 */
using BrilaTro.Helpers;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Windows.UI;

namespace BrilaTro.Common.Converters;

public partial class ColorToBrushConverter : IValueConverter
{
    public virtual object Convert(object value, System.Type targetType, object parameter, string language)
    {
        if (value is null) return value;

        if (value is Color c)
        {
            return new SolidColorBrush(c);
        }

        return Application.Current.Resources["ThemeColor"] as SolidColorBrush; ;

    }


    public object ConvertBack(object value, System.Type targetType, object parameter, string language)
    {
        throw new System.NotImplementedException();
    }
}

// Stand-in for CommunityToolkit.WinUI.Converters.BoolNegationConverter: turns true into false and back.
using Microsoft.UI.Xaml.Data;

namespace CommunityToolkit.WinUI.Converters;

public class BoolNegationConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language) => !(value is true);

    public object ConvertBack(object value, Type targetType, object parameter, string language) => !(value is true);
}

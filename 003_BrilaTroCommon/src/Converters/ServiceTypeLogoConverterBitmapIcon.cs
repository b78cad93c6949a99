using Microsoft.UI.Xaml.Media.Imaging;

namespace BrilaTro.Common.Converters;

/// <summary>
/// Logo converter for bitmap icon
/// Converts the given logo binary to an Uri for a bitmap source
/// </summary>
public class ServiceTypeLogoConverterBitmapIcon : ServiceTypeLogoConverter
{
    /// <summary>
    /// Returns only the UriSource of the base BitmapImage; null when the base yields no
    /// BitmapImage.
    /// </summary>
    public override object? Convert(object? value, Type targetType, object? parameter, string language)
    {
        if (value == null)
        {
            return value;
        }
        var b = base.Convert(value, targetType, parameter, language) as BitmapImage;
        return b?.UriSource;
    }
}

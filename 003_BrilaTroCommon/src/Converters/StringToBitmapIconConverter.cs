using Microsoft.UI.Xaml.Media.Imaging;

namespace BrilaTro.Common.Converters;

/// <summary>
/// The given string is the name of the logo in the local disk resource.
/// </summary>
public class StringToBitmapIconConverter : StringToImageConverter
{
    /// <summary>
    /// Returns the UriSource of the base image; null when the base yields no BitmapImage.
    /// </summary>
    public override object? Convert(object? value, Type targetType, object? parameter, string language)
    {
        if(value == null)
        {
            return value;
        }
        var b = base.Convert(value, targetType, parameter, language) as BitmapImage;
        return b?.UriSource;
    }
}

using BrilaTro.Helpers;
using DorsaFen;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.Common.Converters;

/// <summary>
/// The given string is the name of the logo in the local disk resource.
/// </summary>
public class StringToImageConverter : IValueConverter
{
    public virtual object? Convert(object? value, Type targetType, object? parameter, string language)
    {
        var p = value as string;
        if (p == null)
        {
            return null;
        }
        // The name goes through MakeFileName with "_" before lookup. The mode is "servicetype"
        // unless a string parameter is given.
        p = Utilities.MakeFileName(p, "_");
        var mode = "servicetype";
        if (parameter is string s)
        {
            mode = s;
        }
        return Tools.GetLogo(p, mode);
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
        => throw new NotImplementedException();
}

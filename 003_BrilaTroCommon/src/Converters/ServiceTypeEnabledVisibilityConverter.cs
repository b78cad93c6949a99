using BrilaTro.Helpers;
using Microsoft.UI.Xaml;

namespace BrilaTro.Common.Converters;
/// <summary>
/// Service Type enabled to visibility converter<br />
/// Does the given Service Type have Enabled = <br />
/// Converter parameter: any for normal, ! for inversion
/// </summary>
public class ServiceTypeEnabledVisibilityConverter : ServiceTypeEnabledConverter
{
    /// <summary>
    /// Same rules as the base: a null value maps false to Visibility even with !.
    /// </summary>
    public override object Convert(object value, Type targetType, object parameter, string language)
    {
        return Tools.MakeVisibility(base.Convert(value, targetType, parameter, language));
    }
}

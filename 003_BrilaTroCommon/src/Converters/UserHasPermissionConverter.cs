using BrilaTro.API;
using BrilaTro.Helpers;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.Common.Converters;
/// <summary>
/// Returns whether the current user has the permission (or permissions split by OR(|))
/// </summary>
public partial class UserHasPermissionConverter : IValueConverter
{
    /// <summary>
    /// Use only in one-way bindings: converting back always throws.
    /// </summary>
    public object ConvertBack(object value, Type targetType, object parameter, string language)
        => throw new NotImplementedException();
}

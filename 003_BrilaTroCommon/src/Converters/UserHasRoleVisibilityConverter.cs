using BrilaTro.Helpers;
using Microsoft.UI.Xaml;

namespace BrilaTro.Common.Converters;
/// <summary>
/// Parameter(s) to pass to the method are all given as sparated by a comma, colon, or semicolon by the parameter
/// </summary>
public class UserHasRoleVisibilityConverter : UserHasRoleConverter
{
    /// <summary>
    /// Maps the base role result to Visibility, after any ! negation is applied.
    /// </summary>
    public override object Convert(object value, Type targetType, object parameter, string language)
    {
        return Tools.MakeVisibility(base.Convert(value, targetType, parameter, language));
    }
}

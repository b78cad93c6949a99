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
    /// True when the signed-in user has any of the permissions in the parameter (separated by |, comma, colon or
    /// semicolon). A ! anywhere in the parameter inverts the answer. A null value or parameter gives false; so does a
    /// missing context, before the inversion.
    /// </summary>
    public virtual object Convert(object value, Type targetType, object parameter, string language)
    {
        bool result = false;
        bool negated = false;
        if (value == null)
            return result;
        if (parameter is string p)
        {
            if (p.Contains('!'))
            {
                p = p.Replace("!", "");
                negated = true;
            }
            var elements = Tools.SplitSpan(p, '|', ',', ':', ';');
            var ctx = Tools.ServiceProvider?.GetService(typeof(IContext)) as IContext;
            result = ctx?.UserHasPermission(elements.ToArray()) ?? false;
        }
        return negated ? !result : result;
    }

    /// <summary>
    /// Use only in one-way bindings: converting back always throws.
    /// </summary>
    public object ConvertBack(object value, Type targetType, object parameter, string language)
        => throw new NotImplementedException();
}

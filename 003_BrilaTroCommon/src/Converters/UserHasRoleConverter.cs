using BrilaTro.API;
using BrilaTro.Helpers;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.Common.Converters;
/// <summary>
/// Returns whether the current user has the role (or roles split by OR(|))
/// <br />
/// Roles save as negated if a ! is present in ConverterParameter
/// <br />
/// Example Admin ! is saved as Admin and Negated true
/// </summary>
public class UserHasRoleConverter : IValueConverter
{
    public virtual object? Convert(object value, Type targetType, object parameter, string language)
    {
        bool result = false;
        bool negated = false;
        // Only null is checked; the value's content is unused. Null value or parameter gives
        // false, never negated.
        if(value == null)
        {
            return result;
        }
        var p = parameter as string;
        if (p != null)
        {
            // Any '!' negates the whole result and all are removed, e.g. "Admin|Editor!" checks
            // Admin or Editor, then inverts.
            if (p.Contains('!', StringComparison.OrdinalIgnoreCase))
            {
                p = p.Replace("!", "");
                negated = true;
            }
            var elements = Tools.SplitSpan(p, '|', ',', ':', ';');
            var ctx = Tools.ServiceProvider?.GetService<IContext>();
            // Without a registered context the check is false, which ! turns true.
            result = ctx?.UserInRole(elements.ToArray()) ?? false;
        }
        if (negated)
        {
            result = !result;
        }
        return result;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
        => throw new NotImplementedException();
}

namespace BrilaTro.Common.Converters;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;

/// <summary>
/// Provides a converter that checks if the current environment's
/// user has any of the specified permissions.
/// </summary>
public class IsInRoleVisibilityConverter : IsInRoleConverter {
    public override object Convert(object value, Type targetType, object parameter,
        string language) {
        return BrilaTro.Helpers.Tools.MakeVisibility(base.Convert(value, targetType, parameter, language));
    }
}

/// <summary>
/// Provides a converter that checks if the current environment's
/// user has any of the specified permissions.
/// </summary>
public class IsInRoleConverter : IValueConverter {

    /// <summary>
    /// True when the current context's user holds any of the listed permissions; binding back
    /// throws.
    /// </summary>
    public virtual object Convert(object value, Type targetType, object parameter,
        string language) {
        bool result = false;
        bool invertFlag = false;

        // A null value yields true only for the exact, case-sensitive parameter "!verification";
        // any other parameter yields false.
        if (value == null)
            return string.Equals(parameter as string, "!verification");

        if (parameter is string roles && !string.IsNullOrEmpty(roles)) {
            // A leading or trailing '!' inverts the result. A '!' in the middle stays part of the
            // name.
            if (roles.StartsWith("!")) {
                roles = roles.TrimStart('!');
                invertFlag = true;
            }

            if (roles.EndsWith("!")) {
                roles = roles.TrimEnd('!');
                invertFlag = true;
            }

            var roleArr = BrilaTro.Helpers.Tools.SplitSpan(roles, '|', ',', ';');
            var ctx = BrilaTro.Helpers.Tools.GetContext();
            // With no context the result is false, so an inverted parameter then yields true.
            result = ctx?.UserHasPermission(roleArr.ToArray()) ?? false;
        }
        if (invertFlag)
            result = !result;
        return result;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language) {
        throw new NotImplementedException();
    }
}

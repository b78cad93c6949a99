namespace BrilaTro.Common.Converters;

using BrilaTro.API;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;

/// <summary>
/// Provides a converter that checks if the value of the current ParameterDefViewModel is
/// a specific type of parent relationship (either has children or it doesn't).
/// </summary>
public class IsParamDefParentVisbilityConverter : IsParamDefParentConverter {
    public override object Convert(object value, Type targetType, object parameter,
        string language) {
        return BrilaTro.Helpers.Tools.MakeVisibility(base.Convert(value, targetType, parameter, language));
    }
}

/// <summary>
/// Provides a converter that checks if the value of the current ParameterDefViewModel is
/// a specific type of parent relationship (either has children or it doesn't).
/// </summary>
public class IsParamDefParentConverter : IValueConverter {
    /// <summary>
    /// True only for a Category-typed definition that has at least one child.
    /// </summary>
    public virtual object Convert(object value, Type targetType, object parameter,
        string language) {
        bool result = false;
        if (value is not ParameterDefViewModel paramDef)
            return result;
        // The parameter must be a string. A non-string parameter yields false, and only the exact
        // string "!" inverts the result.
        if (parameter is not string verb)
            return false;
        bool invertVisibility = false;
        if (verb.Equals("!", StringComparison.OrdinalIgnoreCase))
            invertVisibility = true;
        if (paramDef.ValueType == ValueType.Category) {
            // A null Children collection counts as no children.
            if (paramDef.Children?.Count > 0) {
                result = true;
            }
        }
        if (invertVisibility)
            result = !result;
        return result;
    }
    public virtual object ConvertBack(object value, Type targetType, object parameter, string language) {
        throw new NotImplementedException();
    }
}

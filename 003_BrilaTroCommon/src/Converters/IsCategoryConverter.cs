/*
 * Decides whether a bound parameter definition or category belongs to a set of
 * ParameterDefinitionCategory names given in the converter parameter, and returns a bool that the
 * Visibility subclass passes through MakeVisibility. The parameter string may also carry a "!" to
 * invert the answer. A "SimpleView" token in it forces false while Tools.IsSimpleView is set.
 */
namespace BrilaTro.Common.Converters;

using BrilaTro.API;
using Tools = BrilaTro.Common.Tools;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;

/// <summary>
/// Provides a converter that checks whether the value is a specific
/// category of parameter or value (ParameterDefinitionCategory).
/// </summary>
public class IsCategoryVisibilityConverter : IsCategoryConverter {
    public override object Convert(object value, Type targetType, object parameter, string language) {
        return BrilaTro.Helpers.Tools.MakeVisibility(base.Convert(value, targetType, parameter, language));
    }
}

/// <summary>
/// Provides a converter that checks whether the value is a specific
/// category of parameter or value (ParameterDefinitionCategory).
/// </summary>
public class IsCategoryConverter : IValueConverter {
    public virtual object Convert(object value, Type targetType, object parameter,
        string language) {
        List<ParameterDefinitionCategory> categoryEnums = null;
        bool invertFlag = false;
        bool result = false;
        if (parameter is string categories) {
            // The SimpleView check runs before any inversion, so in simple view the answer is
            // false even for a parameter containing "!".
            if (categories.Contains("SimpleView", StringComparison.OrdinalIgnoreCase) && Tools.IsSimpleView) {
                return false;
            }

            if (categories.Contains("SimpleView", StringComparison.OrdinalIgnoreCase)) {
                categories = categories.Replace("SimpleView", string.Empty, StringComparison.OrdinalIgnoreCase);
            }

            // Every "!" is stripped, not only a leading one, so "Value!" inverts just as "!Value"
            // does.
            if (categories.Contains("!")) {
                invertFlag = true;
                categories = categories.Replace("!", string.Empty);
            }

            if (!string.IsNullOrEmpty(categories)) {
                categoryEnums = BrilaTro.Helpers.Tools.ConvertNamesToEnums<ParameterDefinitionCategory>(categories,
                   "|", ";", ",", ":");
            }
        }
        // With no category names left (null, non-string or empty parameter), false is returned
        // before inversion is applied, so "!" alone yields false.
        if (categoryEnums == null || categoryEnums.Count == 0)
            return result;

        // A view model with a null Category never matches, and any other value type also leaves
        // result false, which "!" then turns into true. For "!Value" and a definition whose
        // Category is Value, the match gives true and the inversion returns false.
        if (value is ParameterDefViewModel pdvm) {
            if (pdvm.Category is not null) {
                result = categoryEnums.Contains(pdvm.Category.Value);
            }
        }
        else if (value is ParameterDefinitionCategory pdec) {
            result = categoryEnums.Contains(pdec);
        }

        if (invertFlag)
            result = !result;
        return result;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language) {
        throw new NotImplementedException();
    }
}

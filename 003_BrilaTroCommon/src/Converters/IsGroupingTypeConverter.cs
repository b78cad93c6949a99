/*
 * Tests whether a bound GroupingType, or a ParameterDefViewModel's Grouping, is one of the
 * '|'-separated names in the converter parameter, and returns a bool that the Visibility subclass
 * turns into a Visibility. A "!" anywhere in the parameter inverts the outcome, while a non-string
 * parameter returns false with no inversion.
 */
namespace BrilaTro.Common.Converters;

using BrilaTro.API;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;

/// <summary>
/// Provides a converter that checks if the parameter definition is of a specific
/// grouping type.
/// </summary>
public class IsGroupingTypeVisibilityConverter : IsGroupingTypeConverter {
    public override object Convert(object value, Type targetType, object parameter, string language) {
        return BrilaTro.Helpers.Tools.MakeVisibility(base.Convert(value, targetType, parameter, language));
    }
}

/// <summary>
/// Provides a converter that checks if the parameter definition is of a specific
/// grouping type.
/// </summary>
public class IsGroupingTypeConverter : IValueConverter {
    public virtual object Convert(object value, Type targetType, object parameter,
        string language) {
        bool result = false;
        bool invertFlag = false;

        if (parameter is not string groupings) {
            return result;
        }

        if (groupings.Contains("!")) {
            invertFlag = true;
            groupings = groupings.Replace("!", "");
        }

        // Pre-inverting result lets one expression serve both cases: a match returns !result (true
        // normally, false with "!"), and no match returns result itself.
        if (invertFlag)
            result = !result;

        // Names are split only on '|' and compared case-insensitively with the enum's ToString, so
        // a misspelled name never matches.
        var groupingList = BrilaTro.Helpers.Tools.SplitSpan(groupings, '|');
        foreach (var grouping in groupingList) {
            if (value is GroupingType groupingType) {
                if (string.Equals(groupingType.ToString(), grouping, StringComparison.InvariantCultureIgnoreCase)) {
                    return !result;
                }
            }
            else if (value is ParameterDefViewModel pdvm) {
                // Values of any other type never match and fall through to the unmatched result.
                if (string.Equals(pdvm.Grouping.ToString(), grouping, StringComparison.InvariantCultureIgnoreCase)) {
                    return !result;
                }
            }
        }

        return result;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language) {
        throw new NotImplementedException();
    }
}

/*
 * Produces display text for a ParameterDefViewModel from its Label or its Name, optionally split
 * at camel-case boundaries via SplitCamelCase. Null and other value types yield null.
 */
namespace BrilaTro.Common.Converters;

using BrilaTro.API;
using BrilaTro.Helpers;
using Microsoft.UI.Xaml.Data;

/// <summary>
/// Provides a converter that returns the Label or Name of the parameter
/// </summary>
public class ParameterDefViewModelLabelNameConverter : IValueConverter {
    public object Convert(object value, Type targetType, object parameter, string language) {
        string labelName = null;
        bool splitCamelCase = false;
        // The parameter is formatted into a string and parsed as a bool, so either a bool or the
        // text "True" turns splitting on; anything that does not parse leaves it off.
        if (bool.TryParse($"{parameter}", out bool tgtResult)) {
            splitCamelCase = tgtResult;
        }
        if (value == null)
            return labelName;
        if (value is ParameterDefViewModel p2dvm) {
            // Label wins when it has text; a null or empty Label falls back to Name.
            labelName = string.IsNullOrEmpty(p2dvm.Label) ? p2dvm.Name : p2dvm.Label;
            if (splitCamelCase) {
                labelName = BrilaTro.Helpers.Tools.SplitCamelCase(labelName);
            }
        }

        return labelName;
    }

    public object ConvertBack(object value, Type targetType, object parameter,
        string language) {
        throw new NotImplementedException();
    }
}

namespace BrilaTro.Common.Converters;

using BrilaTro.API;
using Microsoft.UI.Xaml.Data;
using System.Collections.Generic;

/// <summary>
/// Provides a converter that converts KeyValuePair content into a string representation.
/// </summary>
public class KeyValuePairToStringConverter : KeyValuePairConverter {
    /// <summary>
    /// Only a ClassesViewModel from the base converter becomes text. Anything else, including null,
    /// shows as an empty string.
    /// </summary>
    public override object Convert(object value, Type targetType, object parameter,
        string language) {
        if (base.Convert(value, targetType, parameter, language) is not ClassesViewModel cvm) {
            return string.Empty;
        }

        return cvm.ToString();
    }
}

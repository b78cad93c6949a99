/*
 * Pulls the Key or the Value out of a bound KeyValuePair of NotificationArea and
 * NotificationOption, with the choice made by the converter parameter.
 * KeyValuePairToStringConverter builds on this result.
 */
namespace BrilaTro.Common.Converters;

using BrilaTro.API;
using Microsoft.UI.Xaml.Data;
using System.Collections.Generic;

/// <summary>
/// Provides a converter that returns the key or the value of a KeyValuePair.
/// </summary>
public class KeyValuePairConverter : IValueConverter {
    public virtual object Convert(object value, Type targetType, object parameter,
        string language) {
        if (value == null)
            return null;
        // A missing parameter defaults to "key", and matching is case-insensitive; any other word,
        // and any other value type, yields null.
        var p = parameter as string ?? "key";
        if (value is KeyValuePair<NotificationArea, NotificationOption> nakvp) {
            switch (p.ToLowerInvariant()) {
                case "key":
                    return nakvp.Key;
                case "value":
                    return nakvp.Value;
            }
        }

        return null;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language) {
        throw new NotImplementedException();
    }
}

namespace BrilaTro.Common.Converters;

using Microsoft.UI.Xaml.Data;

/// <summary>
/// Provides a converter that translates enum values to/from KeyValuePair instances
/// for binding in XAML UI.
/// </summary>
public class EnumKeyValueConverter : IValueConverter {
    /// <summary>
    /// Two-way converter: enum values go out as key/value pairs, and the selected pair comes back
    /// through the bound property's targetType.
    /// </summary>
    public object Convert(object value, Type targetType, object parameter, string language) {
        return BrilaTro.Tools.ConvertEnumToKeyValuePair(value);
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language) {
        return BrilaTro.Tools.ConvertEnumBackFromKeyValuePair(value, targetType);
    }
}

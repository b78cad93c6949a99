namespace BrilaTro.Common.Converters;

using BrilaTro.API;
using Microsoft.UI.Xaml.Data;

/// <summary>
/// Provides a converter that checks if the value is a specific node type.
/// </summary>
public class IsNodeTypeVisibilityConverter : IsNodeTypeConverter {
    public override object Convert(object value, Type targetType, object parameter, string language) {
        return BrilaTro.Helpers.Tools.MakeVisibility(base.Convert(value, targetType, parameter, language));
    }
}

/// <summary>
/// Provides a converter that checks if the value is a specific node type.
/// </summary>
public class IsNodeTypeConverter : IValueConverter {
    /// <summary>
    /// Ordinal, case-sensitive match of one node type name. Lists and '!' are not supported.
    /// </summary>
    public virtual object Convert(object value, Type targetType, object parameter, string language) {
        if (value is DocumentNodeType nt) {
            if (parameter is string v) {
                return v.Equals(nt.ToString());
            }
        }

        return false;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language) {
        throw new NotImplementedException();
    }
}

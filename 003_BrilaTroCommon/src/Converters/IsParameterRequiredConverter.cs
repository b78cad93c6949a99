namespace BrilaTro.Common.Converters;

using BrilaTro.API;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;

/// <summary>
/// Provides a converter that checks if the current ParameterDefViewModel is required.
/// </summary>
public class IsParameterRequiredVisibilityConverter : IsParameterRequiredConverter {
    public override object Convert(object value, Type targetType, object parameter,
        string language) {
        return BrilaTro.Helpers.Tools.MakeVisibility(base.Convert(value, targetType, parameter, language));
    }
}

/// <summary>
/// Provides a converter that checks if the current ParameterDefViewModel is required.
/// </summary>
public class IsParameterRequiredConverter : IValueConverter {
    /// <summary>
    /// True when the WasRequired flag is absent from Required. A value that is not a
    /// ParameterDefViewModel yields false.
    /// </summary>
    public virtual object Convert(object value, Type targetType,
        object parameter, string language) {
        bool result = false;
        if (value is not ParameterDefViewModel paramDef)
            return result;
        result = !paramDef.Required.HasFlag(RequiredOption.WasRequired);
        return result;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language) {
        throw new NotImplementedException();
    }
}

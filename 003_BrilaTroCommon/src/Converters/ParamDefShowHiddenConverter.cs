namespace BrilaTro.Common.Converters;

using BrilaTro.API;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;

/// <summary>
/// Provides a converter that checks if the value shows hidden parameters,
/// or if the value is marked as hidden.
/// </summary>
public class ParamDefShowHiddenVisibilityConverter : ParamDefShowHiddenConverter {
    public override object Convert(object value, Type targetType, object parameter,
        string language) {
        return BrilaTro.Helpers.Tools.MakeVisibility(base.Convert(value, targetType, parameter, language));
    }
}

/// <summary>
/// Provides a converter that checks if the value shows hidden parameters,
/// or if the value is marked as hidden.
/// </summary>
public class ParamDefShowHiddenConverter : IValueConverter {
    /// <summary>
    /// Non-hidden items and null values always yield true. Hidden items yield true unless the
    /// parameter is "false".
    /// </summary>
    public virtual object Convert(object value, Type targetType, object parameter,
        string language) {
        bool result = true;
        bool trueOrFalse = true;

        if (value == null)
            return result;
        if (parameter != null) {
            var parameterStr = parameter.ToString();
            var parameterLower = parameterStr.ToLower();
            // The comparison ignores case. With "false", hidden items yield false and everything
            // else yields true.
            if (parameterLower == "false") {
                trueOrFalse = false;
            }
        }

        if (value is ParameterDefViewModel paramDef) {
            if (paramDef.Availability == Availability.Hidden) {
                result = trueOrFalse;
            }
        }
        else if (value is Availability paramDefAvail) {
            if (paramDefAvail == Availability.Hidden) {
                result = trueOrFalse;
            }
        }
        return result;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language) {
        throw new NotImplementedException();
    }
}

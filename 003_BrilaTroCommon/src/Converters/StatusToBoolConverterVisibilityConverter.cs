/*
 * Shows an element when the payment status matches the parameter.
 */
using BrilaTro.Helpers;
using Microsoft.UI.Xaml;

namespace BrilaTro.Common.Converters;

public class StatusToBoolConverterVisibilityConverter : StatusToBoolConverter
{
    public override object Convert(object value, Type targetType, object parameter, string language)
    {
        // The base boolean is passed to Tools.MakeVisibility.
        return Tools.MakeVisibility(base.Convert(value, targetType, parameter, language));
    }
}

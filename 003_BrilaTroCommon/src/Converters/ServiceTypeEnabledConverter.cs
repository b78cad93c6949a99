/*
 * Reports whether a service type, given as an int id, a ParameterDefViewModel or a
 * ServiceTypeViewModel, has status Enabled. The result can be inverted by the converter parameter,
 * and ServiceTypeEnabledVisibilityConverter builds on it.
 */
using BrilaTro.API;
using BrilaTro.API.Messages;
using BrilaTro.Helpers;
using DorsaFen;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.Common.Converters;
/// <summary>
/// Service Type enabled to bool converter<br />
/// Does the given Service Type have Enabled = <br />
/// Converter parameter: any for normal, ! for inversion
/// </summary>
public class ServiceTypeEnabledConverter : IValueConverter
{
    public virtual object Convert(object value, Type targetType, object parameter, string language)
    {
        // A null value returns false at once, before the inversion is looked at.
        if (value == null)
        {
            return false;
        }
        var ctx = Tools.GetContext();
        ServiceTypeViewModel? st = null;
        switch (value)
        {
            case int stid:
                {
                    // The null-conditional call means a missing context leaves st null, so the
                    // type counts as not enabled.
                    st = ctx?.GetServiceType(stid);
                    break;
                }
            case ParameterDefViewModel pd:
                {
                    st = ctx?.GetServiceType(pd.ServiceTypeId);
                    break;
                }
            case ServiceTypeViewModel stvm:
                {
                    st = stvm;
                    break;
                }
        }
        // An unresolved type gives false here; with an inverting parameter it then becomes true.
        var enabled = st?.Status == ServiceTypeStatus.Enabled;
        if (Utilities.IsInvertParameter(parameter))
        {
            enabled = !enabled;
        }
        return enabled;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
        => throw new NotImplementedException();
}

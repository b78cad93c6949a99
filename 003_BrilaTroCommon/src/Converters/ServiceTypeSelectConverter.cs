/*
 * Converts in both directions between a ServiceTypeViewModel and its int id, so a selector can
 * bind to either form. Convert and ConvertBack run the same code.
 */
using BrilaTro.API;
using BrilaTro.Helpers;
using Microsoft.UI.Xaml.Data;
using System.Collections.ObjectModel;

namespace BrilaTro.Common.Converters;

public class ServiceTypeSelectConverter : IValueConverter
{
    /// <summary>
    /// Static, so it is shared by every instance of this converter. Whenever it holds items it is
    /// the only place searched, and an id missing from it gives null without falling back to the
    /// context.
    /// </summary>
    public static ObservableCollection<ServiceTypeViewModel> ServiceTypes = [];

    public object Convert(object value, Type targetType, object parameter, string language)
    {
        if (value is ServiceTypeViewModel st)
        {
            return st.Id;
        }
        if(value is int stid)
        {
            if(ServiceTypes != null && ServiceTypes.Count > 0)
            {
                return ServiceTypes.FirstOrDefault(s => s.Id == stid);
            }
            var ctx = Tools.GetContext();
            return ctx.GetServiceType(stid);
        }
        // Values of any other type pass through unchanged.
        return value;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        if (value is ServiceTypeViewModel st)
        {
            return st.Id;
        }
        if (value is int stid)
        {
            if (ServiceTypes != null && ServiceTypes.Count > 0)
            {
                return ServiceTypes.FirstOrDefault(s => s.Id == stid);
            }
            var ctx = Tools.GetContext();
            return ctx.GetServiceType(stid);
        }
        return value;
    }
}

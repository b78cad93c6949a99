/*
 * Reports whether an item can be shared, which means its availability is Public, and a subclass
 * returns the answer as a Visibility. Documents, service types and raw Availability values are
 * checked directly. A parameter definition is judged by its service type's availability, but only
 * when its project is found locally.
 */
using BrilaTro.API;
using BrilaTro.Helpers;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.Common.Converters;

public partial class CanShareVisibilityConverter: CanShareConverter
{
    public override object Convert(object value, System.Type targetType, object parameter, string language)
    {
        return Tools.MakeVisibility(base.Convert(value, targetType, parameter, language));
    }
}

public partial class CanShareConverter : IValueConverter
{
    public virtual object Convert(object value, System.Type targetType, object parameter, string language)
    {

        if (value == null)
        {
            return false;
        }

        if (value is ParameterDefViewModel pdm)
        {
            var context = Tools.GetContext();
            var project = context.GetProjectLocal(pdm.ProjectId);

            // A parameter whose project is not in the local context cannot be shared, whatever its
            // service type says.
            if (project is null) { return false; }
            var st = context?.GetServiceType(pdm.ServiceTypeId);
            // A missing service type gives null, which never equals Public, so the result is
            // false.
            return st?.Availability == Availability.Public;

        }

        if (value is DocumentViewModel dvm)
        {
            return dvm.Availability == Availability.Public;
        }

        if (value is ServiceTypeViewModel stvm)
        {
            return stvm.Availability == Availability.Public;
        }

        if (value is Availability availability)
        {
            return availability == Availability.Public;
        }



        return false;
    }


    public object ConvertBack(object value, System.Type targetType, object parameter, string language)
    {
        throw new System.NotImplementedException();
    }


}

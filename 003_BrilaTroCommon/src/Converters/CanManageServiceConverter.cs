/*
 * Converts a parameter definition into a bool telling whether the current context permits a named
 * service action on it. The converter parameter names the action, defaulting to "Service", and a
 * '!' anywhere in it inverts the answer.
 */
using BrilaTro.API;
using BrilaTro.Helpers;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.Common.Converters;

public partial class CanManageServiceConverter : IValueConverter
{
    public virtual object Convert(object value, System.Type targetType, object parameter, string language)
    {
        var result = false;
        var not = false;

        var action = parameter as string ?? "Service";
        if (action.Contains('!'))
        {
            not = true;
        }

        if (value is ParameterDefViewModel pdm)
        {
            var context = Tools.GetContext();
            var st = context.GetServiceType(pdm.ServiceTypeId);
            if (Tools.IsServiceOption(context, pdm, st, ServiceOptions.ReadOnly))
            {
                // This returns false even when '!' was given, so a read-only service never inverts
                // to true.
                return false;
            }
            action = action.Replace("!", string.Empty);
            result = Tools.CanDoService(context, null, pdm, st, action);

        }

        // The inversion runs for any value, so a value that is not a parameter definition, bound
        // with "!Service", yields true.
        if (not)
        {
            result = !result;
        }

        return result;
    }

  
    public object ConvertBack(object value, System.Type targetType, object parameter, string language)
    {
        throw new System.NotImplementedException();
    }
}

using BrilaTro.API;
using BrilaTro.Helpers;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using System.Linq;

namespace BrilaTro.Common.Converters;

/// <summary>
/// Param visibility converter
/// <br />
/// Returns visibility of the UI element based upon ParameterDef<br />
/// Converter parameter: AddDocumentset,EditDocumentset,RemoveDocumentset,RemoveParameter,AddParameter.
/// <br />
/// </summary>
public class ServiceVisibilityConverter : IValueConverter
{
    /// <summary>
    /// Only a ParameterDefViewModel is accepted. Unlike ServiceTypeVisibilityConverter, the action
    /// string goes to CanDoService unsplit, with the project and service type resolved from the
    /// definition. With no usable parameter, the action passed is null.
    /// </summary>
    public object Convert(object? value, Type targetType, object parameter, string language)
    {
        if (value == null)
        {
            return Tools.MakeVisibility(false);
        }
        var ctx = Tools.GetContext();
        ParameterDefViewModel? pd = null;
        var pd1 = value as ParameterDefViewModel;
        if (pd1 != null)
        {
            pd = pd1;
        }
        if (pd == null)
        {
            return Tools.MakeVisibility(false);
        }
        // Get the actiion from the optional parameter and check that it is in the Actions
        string? action = null;
        // Converter Parameter.
        if (parameter is string pt)
        {
            action = pt;
        }
        // Command Parameter.
        else if (parameter is Button b && b.CommandParameter is string cp)
        {
            action = cp;
        }
        var svc = ctx?.GetServiceType(pd.ServiceTypeId);
        var prj = ctx?.GetProjectLocal(pd.ProjectId);

        return Tools.MakeVisibility(Tools.CanDoService(ctx, prj, pd, svc, action));
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
        => throw new NotImplementedException();
}

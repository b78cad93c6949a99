/*
 * Decides whether the wizard action is allowed for a top-level parameter definition, and a
 * subclass turns the same bool into a Visibility through Tools.MakeVisibility. The base converter
 * resolves the IContext from the service provider, looks up the definition's service type and asks
 * Tools.CanDoService about the "Wizard" action. Any other value yields false.
 */
using BrilaTro.API;
using BrilaTro.Helpers;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.Common.Converters;

public partial class CanOpenWizardVisibilityConverter: CanOpenWizardConverter
{
    public override object Convert(object value, System.Type targetType, object parameter, string language)
    {
        return Tools.MakeVisibility(base.Convert(value, targetType, parameter, language));
    }
}

public partial class CanOpenWizardConverter : IValueConverter
{
    public virtual object Convert(object value, System.Type targetType, object parameter, string language)
    {

        if (value == null)
        {
            return false;
        }

        if (value is ParameterDefViewModel pdm)
        {
            // Child definitions, meaning those with a ParentId, never open the wizard.
            if (pdm.ParentId is not null) { return false; }

            var context = Tools.ServiceProvider?.GetService<IContext>();
            var st = context.GetServiceType(pdm.ServiceTypeId);
            return Tools.CanDoService(context, null, pdm, st, "Wizard");            
        }

        return false;
    }


    public object ConvertBack(object value, System.Type targetType, object parameter, string language)
    {
        throw new System.NotImplementedException();
    }


}

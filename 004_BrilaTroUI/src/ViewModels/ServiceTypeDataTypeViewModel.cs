/*
 * Data type view model for service-type parameters, titled "Service Type".
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using DorsaFen;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.UI.ViewModels
{
    [Bindable]
    public class ServiceTypeDataTypeViewModel : BaseDataTypeViewModel<ServiceTypeOptions, BaseParamDefNavigation>
    {
        public ServiceTypeDataTypeViewModel()
        {
            Title = "Service Type";
        }

        public override string GetDefaultValue(ServiceTypeOptions options, ParameterDefViewModel pd)
        {
            // The default is the definition's ServiceTypeId as text, so an id of 12 gives "12".
            return $"{pd.ServiceTypeId}";
        }

        public override bool Validate(ServiceTypeOptions options, ParameterDefViewModel pd)
        {
            // Both arguments are ignored, and only the current DefaultValue is checked.
            return Utilities.IsNumeric(DefaultValue);
        }
    }
}

/*
 * Data type view model for telephone-number parameters, titled "Telephone No".
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using DorsaFen;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.UI.ViewModels
{
    [Bindable]
    public class TelephoneNoDataTypeViewModel : BaseDataTypeViewModel<TelephoneOptions, BaseParamDefNavigation>
    {
        public TelephoneNoDataTypeViewModel()
        {
            Title = "Telephone No";
        }

        public override bool Validate(TelephoneOptions options, ParameterDefViewModel pd)
        {
            // Both arguments are ignored, and a value is accepted only when IsNumeric accepts the
            // current DefaultValue.
            return Utilities.IsNumeric(DefaultValue);
        }
    }
}

/*
 * Editor view model for country-type parameters. It adds only the display title "Country" to the
 * shared base behaviour.
 */
using BrilaTro.API;
using BrilaTro.Core.ViewModels;
using BrilaTro.Common.ViewModels;
using DorsaFen;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.UI.ViewModels
{
    [Bindable()]
    public class CountryDataTypeViewModel : BaseDataTypeViewModel<CountryOptions, BaseParamDefNavigation>
    {
        public CountryDataTypeViewModel() : base()
        {
            Title = "Country";
        }
    }
}

/*
 * Editor view model for address-type parameters. It adds only the display title "Address" to the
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
    public class AddressDataTypeViewModel : BaseDataTypeViewModel<AddressOptions, BaseParamDefNavigation>
    {
        public AddressDataTypeViewModel() : base()
        {
            Title = "Address";
        }
    }
}

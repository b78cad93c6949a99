/*
 * Specializes the generic base data-type control for the address view model, adding no behavior of
 * its own.
 */
using System.ComponentModel.DataAnnotations;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public partial class DataTypeAddressControlX : BaseDataTypeControl<AddressDataTypeViewModel>
{
    public DataTypeAddressControlX()
    {
    }
}

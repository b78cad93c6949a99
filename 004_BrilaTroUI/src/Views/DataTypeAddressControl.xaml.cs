/*
 * Address data-type control, tied to AddressDataTypeViewModel through the DataTypeAddressControlX
 * base class.
 */
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public sealed partial class DataTypeAddressControl : DataTypeAddressControlX
{
    public DataTypeAddressControl()
    {
        // Hands InitializeComponent to the base Initialize as a delegate instead of calling it
        // here.
        this.Initialize(InitializeComponent);
    }
}

public partial class DataTypeAddressControlX : BaseDataTypeControl<AddressDataTypeViewModel> { }

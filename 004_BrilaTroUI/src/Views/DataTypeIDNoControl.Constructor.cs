/*
 * Closes the generic data-type base control over IDNoDataTypeViewModel, and the sealed control
 * below extends it.
 */
using BrilaTro.UI.Controls;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.UI.Views;

public partial class DataTypeIDNoControlX : BaseDataTypeControl<IDNoDataTypeViewModel>
{
}

public sealed partial class DataTypeIDNoControl : DataTypeIDNoControlX
{
    public DataTypeIDNoControl()
    {
        // Hands InitializeComponent, uncalled, to the base's Initialize as a delegate.
        Initialize(InitializeComponent);
    }

}

/*
 * A non-generic subclass fixes the base control's view-model type to NoneDataTypeViewModel, and
 * the sealed partial control extends it.
 */
using BrilaTro.Core.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace BrilaTro.UI.Views;

public class DataTypeNoneControlX : BaseDataTypeControl<NoneDataTypeViewModel>
{
}

public sealed partial class DataTypeNoneControl : DataTypeNoneControlX
{
    public DataTypeNoneControl()
    {
        // Passes InitializeComponent as a delegate rather than calling it here.
        Initialize(InitializeComponent);
    }
}

/*
 * Declares a XAML-backed control for enum data types, with its view model type fixed to
 * EnumDataTypeViewModel through the intermediate class DataTypeEnumControlX.
 */
using Windows.Foundation;
using Windows.Foundation.Collections;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using BrilaTro.Common.Controls;
using CommunityToolkit.WinUI.Controls;
using BrilaTro.Core.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views
{
    public sealed partial class DataTypeEnumControl : DataTypeEnumControlX
    {
        public DataTypeEnumControl()
        {
            // InitializeComponent is handed over as a delegate rather than called here, so
            // Initialize determines when the control's markup gets loaded.
            this.Initialize(InitializeComponent);
        }
    }
    public partial class DataTypeEnumControlX : BaseDataTypeControl<EnumDataTypeViewModel>
    {

    }
}

/*
 * Declares a sealed XAML time-span control, plus an empty subclass that ties the generic data-type
 * control to a picture view model.
 */
namespace BrilaTro.UI.Views
{
    public sealed partial class DataTypeTimeSpanControl : global::BrilaTro.UI.Views.DataTypeTimeSpanControlX
    {
        public DataTypeTimeSpanControl()
        {
            // Passes the XAML-generated InitializeComponent to the base Initialize as a delegate
            // instead of calling it directly.
            Initialize(InitializeComponent);
        }
    }
}

namespace BrilaTro.UI.Views
{
    public class ClassificationFingerprintControlX : BrilaTro.UI.Views.BaseDataTypeControl<BrilaTro.UI.ViewModels.PictureDataTypeViewModel>
    { }
}

/*
 * Picture editor view: its XAML-backed class inherits a non-generic class that fixes the data-type
 * control base to the picture view model.
 */
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Markup;
using BrilaTro.UI.ViewModels;
using BrilaTro.Core.Views;

namespace BrilaTro.UI.Views
{
    public class DataTypePictureControlX : BaseDataTypeControl<PictureDataTypeViewModel>
    {
        public DataTypePictureControlX() : base()
        {
        }
    }

    public sealed partial class DataTypePictureControl : DataTypePictureControlX
        {
            public DataTypePictureControl()  
            {
                // The generated InitializeComponent is handed to Initialize instead of being
                // invoked directly.
                Initialize(InitializeComponent);
            }
        }
}

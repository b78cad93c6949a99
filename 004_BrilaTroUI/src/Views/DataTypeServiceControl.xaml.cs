using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views
{
    public sealed partial class DataTypePictureControl : DataTypePictureControlX
        {
            public DataTypePictureControl()  
            {
                // InitializeComponent is passed as a delegate, so Initialize determines when and
                // whether the XAML tree is built.
                Initialize(InitializeComponent);
            }
        }
    
        public class DataTypeServiceControlX : BaseDataTypeControl<ServiceDataTypeViewModel>
        {
            public DataTypeServiceControlX()
            {
          

            }
        }
}

/*
 * Specializes the generic data type control base for ServiceDataTypeViewModel, adding no members
 * or logic of its own.
 */
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views
{
        public class DataTypeServiceControlX : BaseDataTypeControl<ServiceDataTypeViewModel>
        {
            public DataTypeServiceControlX()
            {
          

            }
        }
}

/*
 * Specializes the generic data-type control base for the string view model, adding no members of
 * its own beyond an empty constructor.
 */
namespace BrilaTro.UI.Views
{
    public class DataTypeStringControlX : BaseDataTypeControl<ViewModels.StringDataTypeViewModel>
    {
        public DataTypeStringControlX()
        {
        }
        
    }


}

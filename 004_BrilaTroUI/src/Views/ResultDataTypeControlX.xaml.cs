/*
 * Ties the generic data-type control to the Boolean view model, adding no behavior of its own.
 */
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views
{
    public class ResultDataTypeControlX : BaseDataTypeControl<BooleanDataTypeViewModel>
    {
        public ResultDataTypeControlX()
        {
        }
    }
}

/*
 * Binds the generic data-type control base to the boolean view model, adding nothing of its own.
 */
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class DataTypeBooleanControlX : BaseDataTypeControl<BooleanDataTypeViewModel>
{
    public DataTypeBooleanControlX()
    {
    }
}

/*
 * Content view binding GenericDataTypeViewModel to BaseParamDefNavigation, with no behaviour of
 * its own.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class DataTypeViewX : BaseContentView<GenericDataTypeViewModel, BaseParamDefNavigation>
{
    public DataTypeViewX()
    {
    }
}

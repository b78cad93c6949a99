/*
 * Editor view model for parameters with no data type. It adds only the display title "None" to the
 * shared base behaviour.
 */
using BrilaTro.API;
using BrilaTro.Core.ViewModels;
using BrilaTro.Common.ViewModels;
using DorsaFen;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.UI.ViewModels
{
    [Bindable()]
    public class NoneDataTypeViewModel : BaseDataTypeViewModel<BaseOption, BaseParamDefNavigation>
    {
        public NoneDataTypeViewModel() : base()
        {
            Title = "None";
        }
    }
}

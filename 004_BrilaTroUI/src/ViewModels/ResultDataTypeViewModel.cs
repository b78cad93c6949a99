/*
 * Editor view model for result parameters. It adds only the display title "Result" to the shared
 * base behaviour.
 */
using BrilaTro.API;
using BrilaTro.Core.ViewModels;
using BrilaTro.Common.ViewModels;
using DorsaFen;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.UI.ViewModels
{
    [Bindable()]
    public class ResultDataTypeViewModel : BaseDataTypeViewModel<BaseOption, BaseParamDefNavigation>
    {
        public ResultDataTypeViewModel() : base()
        {
            Title = "Result";
        }
    }
}

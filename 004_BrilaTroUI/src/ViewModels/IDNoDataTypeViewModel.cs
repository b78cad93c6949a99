/*
 * Editor view model for ID number parameters. It adds only the display title "Id No" to the shared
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
    public class IDNoDataTypeViewModel : BaseDataTypeViewModel<IDNoOptions, BaseParamDefNavigation>
    {
        public IDNoDataTypeViewModel() : base()
        {
            Title = "Id No";
        }
    }
}

/*
 * Data type view model for system parameters, which only sets its title and keeps all base
 * behaviour.
 */
using BrilaTro.Common.ViewModels;
using DorsaFen;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.UI.ViewModels
{
    [Bindable]
    public class SystemDataTypeViewModel : BaseDataTypeViewModel<SystemOptions, BaseParamDefNavigation>
    {
        public SystemDataTypeViewModel()
        {
            Title = "System";
        }
    }
}

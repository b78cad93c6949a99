/*
 * Data type view model for string parameters, which only sets its title and keeps all base
 * behaviour.
 */
using BrilaTro.Common.ViewModels;
using DorsaFen;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.UI.ViewModels
{
    [Bindable]
    public class StringDataTypeViewModel : BaseDataTypeViewModel<StringOptions, BaseParamDefNavigation>
    {
        public StringDataTypeViewModel()
        {
            Title = "String";
        }
    }
}

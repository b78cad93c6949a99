using System.Collections.ObjectModel;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.UI.Views;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.UI.ViewModels
{
    // Held out until the paramdef area compiles ParamDefSelectDialog (ParamDefsTreeView); moved from ParamDefOptionsViewModel.cs.
    public partial class BaseDataTypeViewModel<TNav>
    {
        public async Task<ParameterDefViewModel> SelectParameterDefAsync(string label)
        {
            var dialog = new ParamDefSelectDialog($"Select a parameter for {label}", "Ok","Cancel");
            var data = BrilaTro.Tools.GetResults(Service);
            dialog.VM.Data = new ObservableCollection<ParameterDefViewModel>(data);

            var results = await dialog.ShowAsync();
            // The selection is returned only when the primary button is pressed and a row is
            // chosen. Cancel or no selection gives null.
            if (results == ContentDialogResult.Primary && dialog.VM.SelectedItem != null)
                return dialog.VM.SelectedItem;
            else
                return null;
        }
    }
}

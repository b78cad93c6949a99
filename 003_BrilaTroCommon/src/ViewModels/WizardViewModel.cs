/*
 * Extends the API wizard with an observable loading flag that is true from construction, and a
 * settable command that takes a wizard view model.
 */
using BrilaTro.API;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;

namespace BrilaTro.Common.ViewModels
{
    public partial class WizardViewModel : BrilaTro.API.Wizard
    {
        public WizardViewModel()
        {
          
        }

        [ObservableProperty]
        bool isLoading = true;

        public IRelayCommand<WizardViewModel> Command { get; set; }
    }
}

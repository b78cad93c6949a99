/*
 * Shows StudioSetupView with StudioSetupViewModel and closes as soon as the view model raises its
 * first command action, whatever the command string is.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Controls;


namespace BrilaTro.UI.Views
{
    public class StudioSetupPopup : GenericPopup<StudioSetupView, StudioSetupViewModel, BaseNavigationParameter>
    {

        public StudioSetupPopup(string title, string primaryButtonText, string closeButtonText, BaseNavigationParameter nav) : base(title, primaryButtonText, closeButtonText, ref nav)
        {
            VM.OnCommandAction += VM_OnCommandAction;
        }

        private void VM_OnCommandAction(object sender, string e)
        {
            // Unsubscribing first means that later command actions no longer reach this popup once
            // it is hidden.
            VM.OnCommandAction -= VM_OnCommandAction;
            this.Hide(true);
        }
    }
}

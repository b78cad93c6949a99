/*
 * Presents ProjectView with ProjectViewModel and, after the base primary-click handling, sends the
 * view model the "New" command without awaiting it.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Controls;
using BrilaTro.Common.ViewModels;
using ProjectViewModel = BrilaTro.UI.ViewModels.ProjectViewModel;


namespace BrilaTro.UI.Views
{
    public class ProjectPopup : GenericPopup<ProjectView, ProjectViewModel, BaseProjectNavigation>
    {

        public ProjectPopup(string title, string primaryButtonText, string closeButtonText, BaseProjectNavigation nav) : base(title, primaryButtonText, closeButtonText, ref nav){}

        protected override void OnPrimaryButtonClicked()
        {
            base.OnPrimaryButtonClicked();
            VM.CommandActionAsync("New");
        }
    }
}

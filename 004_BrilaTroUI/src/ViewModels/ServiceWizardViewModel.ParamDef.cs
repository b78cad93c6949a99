// Held out until the paramdef area's LLMPromptEditorViewModel compiles; the lead folds it back into ServiceWizardViewModel.cs.
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using CommunityToolkit.Mvvm.ComponentModel;
using System.Threading.Tasks;

namespace BrilaTro.UI.ViewModels
{
    public partial class ServiceWizardViewModel
    {
        [ObservableProperty] LLMPromptEditorViewModel _promptVM;

        partial void LoadPromptStep(WizardViewModel wizard, string userId, API.ProjectViewModel project, int? serviceId, ref Task done)
        {
            if (PromptVM is not null)
                done = PromptVM.LoadAsync(new LLMPromptConfigNavigation(userId) { Project = project, ServiceId = serviceId, PD = wizard.PD, PDId = wizard.PD?.Id, IsWizard = true });
        }

        partial void ResetPromptVM() => PromptVM = null;
    }
}

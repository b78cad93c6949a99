// Held out until the paramdef area's LLMPromptEditorView compiles; the lead folds it back into ServiceWizardView.xaml.cs.
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;
using System.Threading.Tasks;

namespace BrilaTro.UI.Views;

public sealed partial class ServiceWizardView
{
    LLMPromptEditorView vwPrompt;

    partial void HostPromptEditor(WizardViewModel newWizard)
    {
        grdContent.Children.Clear();

        // add from scratch if one is not available
        if ((vwPrompt is not null))
        {
            grdContent.Children.Add(vwPrompt);
            vwPrompt.Visibility = (Visibility)visibilityConverter.Convert(newWizard, vwPrompt.GetType(), "LLMPrompt", null);
        }
        else
        {
            vwPrompt = new LLMPromptEditorView()
            {
                AutoProgress = true,
                IsNested = true,
                IsSimpleView = newWizard.Type == WizardType.LLMPrompt || IsSimpleView,
                IsWizard = true,
            };
            grdContent.Children.Add(vwPrompt);
            vwPrompt.Visibility = (Visibility)visibilityConverter.Convert(newWizard, vwPrompt.GetType(), "LLMPrompt", null);
            VM.PromptVM = vwPrompt.VM;
        }
    }

    partial void ResetPromptEditor(ref Task done)
    {
        if (vwPrompt?.VM?.Disposed == false)
            done = ResetAsync();

        async Task ResetAsync()
        {
            await vwPrompt.DisposeAsync();
            vwPrompt = null;
        }
    }

    partial void DisposePromptEditor(bool forceGC, ref Task done)
    {
        if ((vwPrompt != null))
            done = vwPrompt.DisposeAsync(forceGC).AsTask();
    }

    partial void ClearPromptEditor() => vwPrompt = null;
}

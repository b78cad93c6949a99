// Held out until StudioView (it hosts the verif area's DocumentVerificationView) compiles; the lead folds it back into ServiceWizardView.xaml.cs.
using BrilaTro.Common.ViewModels;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;
using System.Threading.Tasks;

namespace BrilaTro.UI.Views;

public sealed partial class ServiceWizardView
{
    StudioView vwStudio;

    partial void HostStudioEditor(WizardViewModel newWizard)
    {
        grdContent.Children.Clear();

        // On reuse the studio goes into grdContent, but a new studio goes into grdStudio.
        // grdStudio sits in the same cell and is shown only when VM.Categories is not
        // empty. Unlike the other editors, the studio does not set AutoProgress.
        if ((vwStudio is not null))
        {
            grdContent.Children.Add(vwStudio);
            vwStudio.Visibility = (Visibility)visibilityConverter.Convert(newWizard, vwStudio.GetType(), "CustomLabellingDocs", null);
        }
        else
        {
            vwStudio = new StudioView()
            {
                IsNested = true,
                IsWizard = true,
            };

            grdStudio.Children.Add(vwStudio);
            vwStudio.Visibility = (Visibility)visibilityConverter.Convert(newWizard, vwStudio.GetType(), "CustomLabellingDocs", null);
            VM.StudioVM = vwStudio.VM;
        }
    }

    partial void ResetStudioEditor(ref Task done)
    {
        if (vwStudio?.VM?.Disposed == false)
            done = ResetAsync();

        async Task ResetAsync()
        {
            await vwStudio.DisposeAsync();
            vwStudio = null;
        }
    }

    partial void DisposeStudioEditor(bool forceGC, ref Task done)
    {
        if ((vwStudio != null))
            done = vwStudio.DisposeAsync(forceGC).AsTask();
    }

    partial void ClearStudioEditor() => vwStudio = null;
}

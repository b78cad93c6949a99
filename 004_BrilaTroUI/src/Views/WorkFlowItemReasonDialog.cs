/*
 * Hosts the workflow reason view and closes itself when there is nothing to choose from. After
 * VM.LoadAsync, a null reason set, null data or an empty list sets DialogResult to Primary and
 * calls Hide(false). The caller then gets a Primary result without the user picking anything.
 */
using BrilaTro.API;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.UI.Views;

public partial class WorkFlowItemReasonDialog : GenericPopup<WorkFlowItemReasonView, WorkFlowItemBaseViewModel, WorkFlowItemBaseNavigation>
{
    public WorkFlowItemReasonDialog(string title, string closeButtonText, WorkFlowItemBaseNavigation? nav = null) : base(title, closeButtonText, ref nav)
    {
    }
    
    public WorkFlowItemReasonDialog(string title, string primaryButtonText, string closeButtonText, WorkFlowItemBaseNavigation? nav = null) : base(title, primaryButtonText, closeButtonText, ref nav)
    {
    }
    
    public WorkFlowItemReasonDialog(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, WorkFlowItemBaseNavigation? nav = null) : base(title, primaryButtonText, secondaryButtonText, closeButtonText, ref nav)
    {
    }

    public async Task LoadVMAsync(string userId, WorkItemViewModel workItem)
    {
        await LoadVMAsync(new WorkFlowItemBaseNavigation(userId) { WorkItem = workItem });
    }
    
    public async Task LoadVMAsync(WorkFlowItemBaseNavigation n)
    {
        await VM.LoadAsync(n);
        // The tests are short-circuited in this order so the null checks guard the Count access. A
        // set holding zero entries is treated like a missing one.
        if (VM.WorkflowReasonDataSet == null || VM.WorkflowReasonDataSet.Data == null || VM.WorkflowReasonDataSet.Data.Count == 0)
        {
            DialogResult = ContentDialogResult.Primary;
            Hide(false);
        }
    }
}

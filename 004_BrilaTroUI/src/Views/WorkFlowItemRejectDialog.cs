/*
 * Hosts the reject view for a work item, adding only loading to GenericPopup and leaving the
 * buttons to the base class. LoadVMAsync either takes a prepared navigation object or wraps a user
 * id and work item into one, then awaits VM.LoadAsync.
 */
using BrilaTro.API;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public partial class WorkFlowItemRejectDialog : GenericPopup<WorkFlowItemRejectView, WorkFlowItemRejectViewModel, WorkFlowItemBaseNavigation>
{
    public WorkFlowItemRejectDialog(string title, string closeButtonText, WorkFlowItemBaseNavigation? nav = null) : base(title, closeButtonText, ref nav)
    {
    }
    
    public WorkFlowItemRejectDialog(string title, string primaryButtonText, string closeButtonText, WorkFlowItemBaseNavigation? nav = null) : base(title, primaryButtonText, closeButtonText, ref nav)
    {
    }
    
    public WorkFlowItemRejectDialog(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, WorkFlowItemBaseNavigation? nav = null) : base(title, primaryButtonText, secondaryButtonText, closeButtonText, ref nav)
    {
    }
    
    public async Task LoadVMAsync(string userId, WorkItemViewModel workItem)
    {
        // Builds a fresh navigation object from the user id and work item and delegates to the
        // overload below.
        await LoadVMAsync(new WorkFlowItemBaseNavigation(userId) { WorkItem = workItem });
    }
    
    public async Task LoadVMAsync(WorkFlowItemBaseNavigation n)
    {
        await VM.LoadAsync(n);
    }
}

/*
 * Hosts the escalation view for a work item and adds only loading to GenericPopup, with no click
 * overrides. Callers pass either a prepared WorkFlowItemBaseNavigation or a user id and work item.
 * In the second case LoadVMAsync wraps them into a new navigation object before handing it to
 * VM.LoadAsync.
 */
using BrilaTro.API;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public partial class WorkFlowItemEscalationDialog : GenericPopup<WorkFlowItemEscalationView, WorkFlowItemEscalationViewModel, WorkFlowItemBaseNavigation>
{
    public WorkFlowItemEscalationDialog(string title, string closeButtonText, WorkFlowItemBaseNavigation? nav = null) : base(title, closeButtonText, ref nav)
    {
    }
    
    public WorkFlowItemEscalationDialog(string title, string primaryButtonText, string closeButtonText, WorkFlowItemBaseNavigation? nav = null) : base(title, primaryButtonText, closeButtonText, ref nav)
    {
    }
    
    public WorkFlowItemEscalationDialog(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, WorkFlowItemBaseNavigation? nav = null) : base(title, primaryButtonText, secondaryButtonText, closeButtonText, ref nav)
    {
    }

    public async Task LoadVMAsync(string userId, WorkItemViewModel workItem)
    {
        // Each call builds a new navigation object that carries only the user id and work item.
        await LoadVMAsync(new WorkFlowItemBaseNavigation(userId) { WorkItem = workItem });
    }
    
    public async Task LoadVMAsync(WorkFlowItemBaseNavigation n)
    {
        await VM.LoadAsync(n);
    }
}

/*
 * Collects the inputs for creating workflow work items and submits them when the primary button is
 * pressed. Every constructor sets AutoHideOnClick to false and AutoProgress to true, and both
 * click overrides call Hide(true) themselves. A caller first loads the view model through
 * LoadVMAsync, either with a ready navigation object or with a user id and work item wrapped into
 * one. The primary click then reads the documents, action, method, target user, reason, comment
 * and roles back from VM.
 */
using BrilaTro.API;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.UI.Views;

public partial class WorkFlowItemCreateViewDialog : GenericPopup<WorkFlowItemCreateViewView, WorkFlowItemCreateViewModel, WorkFlowItemBaseNavigation>
{
    public WorkFlowItemCreateViewDialog(string title, string closeButtonText, WorkFlowItemBaseNavigation? nav = null) : base(title, closeButtonText, ref nav)
    {
        AutoHideOnClick = false;
        AutoProgress = true;
    }
    
    public WorkFlowItemCreateViewDialog(string title, string primaryButtonText, string closeButtonText, WorkFlowItemBaseNavigation? nav = null) : base(title, primaryButtonText, closeButtonText, ref nav)
    {
        AutoHideOnClick = false;
        AutoProgress = true;
    }
    
    public WorkFlowItemCreateViewDialog(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, WorkFlowItemBaseNavigation? nav = null) : base(title, primaryButtonText, secondaryButtonText, closeButtonText, ref nav)
    {
        AutoHideOnClick = false;
        AutoProgress = true;
    }

    public async Task LoadVMAsync(string userId, WorkItemViewModel workItem)
    {
        // Wraps the user id and work item in a new navigation object and delegates to the overload
        // below.
        await LoadVMAsync(new WorkFlowItemBaseNavigation(userId) { WorkItem = workItem });
    }
    
    public async Task LoadVMAsync(WorkFlowItemBaseNavigation n)
    {
        await VM.LoadAsync(n);
    }


    protected override async void OnPrimaryButtonClicked()
    {
        // Roles are passed only when the method is not Self; for Self the roles argument is null.
        // Documents and Action are null when no navigation parameter is loaded.
        var res = await VM.CreateWorkItemsAsync(VM.NavigationParameter?.Documents, VM.Method, VM.NavigationParameter?.Action, VM.TargetUser, VM.SelectedWorkflowReason, VM.Comment,
            VM.Method != WorkItemMethod.Self ? VM.SelectedRoles : null);
        // On a false result the method returns before the base handler runs and without hiding, so
        // the dialog stays open.
        if (!res) return;
        
        base.OnPrimaryButtonClicked();
        this.Hide(true);
    }

    protected override void OnCloseButtonClicked()
    {
        base.OnCloseButtonClicked();
        Hide(true);
    }
}

/*
 * Reject and transfer actions on one work item each show a dialog, send the user's choice through
 * the work-item client and report the outcome, while SetWorkItems turns a batch of work items into
 * kanban entries. Both actions follow the same order: set a busy message, pick a role from the
 * item's type, build the dialog with the user id and roles, load its project users and info, show
 * it, then dispose it and clear the busy state. A completed server call passes the returned item
 * to AddWorkItemToQueue and, when a WorkItemProcessCallback is given, sets its Result and raises
 * OnWorkItemProcessed. Each action returns true only after the server call returns or throws a
 * SwaggerException with a 2xx status. SetWorkItems builds new entries first and changes Data and
 * OriginalData only through the dispatcher queue.
 */
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.UI.Views;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.UI.ViewModels;

public partial class WorkItemsViewModel : BaseDataViewModel<WorkItemsKanbanViewModel, WorkItemsNavigation>
{
    /// <summary>
    /// Shows the reject dialog and, on Submit, sends the chosen method, comment, grace period and
    /// workflow reason through RejectAsync; the returned flag tells the caller whether anything was
    /// processed.
    /// </summary>
    private async Task<bool> ProcessWorkItemReject( WorkItemViewModel? workItem, WorkItemProcessCallback? processDetails = null )
    {
        // Stays false on every path except a completed RejectAsync call or a SwaggerException
        // carrying a 2xx status.
        var needUpdate = false;

        // A null work item skips the dialog entirely and returns false without touching the busy
        // state.
        if ( workItem is not null )
        {
            SetBusy( "Initializing Reject Dialog..." );
            var currentRoles = GetUserRoles( ProjectRoles );
            GroupRoleType? selectedRole = null;
            // Only Document and Sale types preselect a role; any other type leaves selectedRole
            // null, so the project users below are loaded with an empty role array.
            switch ( workItem.Type )
            {
                case WorkItemType.Document:
                    selectedRole = GroupRoleType.Quality;
                    break;
                case WorkItemType.Sale:
                    selectedRole = GroupRoleType.Sales;
                    break;
            }

            var submitButtonText = "Submit";
            var closeButtonText = "Cancel";

            // The navigation carries UserId when it is set, falling back to CurrentUserId.
            var dialog = new WorkFlowItemRejectDialog(
                                                      null,
                                                      submitButtonText,
                                                      closeButtonText,
                                                      new WorkFlowItemBaseNavigation
                                                      {
                                                          UserId = UserId ?? CurrentUserId,
                                                          Roles = currentRoles,
                                                          SelectedRole = selectedRole,
                                                          WorkItem = workItem
                                                      } );
            // The project id comes from the loaded Project when present, else from ProjectId; the
            // role filter is a one-element array for Document or Sale items.
            await dialog.VW.EnableProjectUsersAsync( workItem.Project?.Id ?? workItem.ProjectId, ProjectRoles, selectedRole is { } role ? new[] { role } : System.Array.Empty<GroupRoleType>() );
            await dialog.VW.LoadInfoAsync();
            SetBusy( "Awaiting Rejection..." );

            var rejectResult = await dialog.ShowAsync();
            // Any result other than Primary skips the server call and falls through to disposal,
            // so the method returns false.
            if ( rejectResult == ContentDialogResult.Primary )
            {
                try
                {
                    // A transfer with no target user ends here with false, once the dialog is
                    // disposed and the busy state cleared.
                    if ( dialog.VM.Method == WorkItemMethod.Transfer && dialog.VM.TargetUser is null )
                    {
                        dialog.Dispose();
                        HideBusy();
                        return false;
                    }

                    if ( dialog.VM.Method == WorkItemMethod.Transfer && dialog.VM.TargetUser is not null )
                    {
                        // The current holder is copied into the callback content before
                        // workItem.User is overwritten, so the content keeps the prior user while
                        // the item shows the target.
                        if ( processDetails?.Content is not null )
                        {
                            processDetails.Content.User = workItem.User;
                        }

                        workItem.User = dialog.VM.TargetUser;
                    }

                    try
                    {
                        // Reason arguments fall back in pairs: KeyId is passed twice, Code falls
                        // back to Name, and Name falls back to Description. With no reason
                        // selected, all five are null. The target user id is sent only for
                        // Transfer; the third argument is always null.
                        var response = await Context.WorkItemClient.RejectAsync( workItem.Id,
                                                                                 dialog.VM.Method,
                                                                                 default( int? ),
                                                                                 dialog.VM.Method == WorkItemMethod.Transfer
                                                                                     ? dialog.VM.TargetUser.Id
                                                                                     : null,
                                                                                 dialog.VM.Comment,
                                                                                 dialog.VM.GracePeriod,
                                                                                 workItem.Document?.Status,
                                                                                 DocumentStatus.Appeal,
                                                                                 WorkItemReason.Modified,
                                                                                 dialog.VM.SelectedWorkflowReason?.KeyId,
                                                                                 dialog.VM.SelectedWorkflowReason?.KeyId,
                                                                                 dialog.VM.SelectedWorkflowReason?.Code ??
                                                                                 dialog.VM.SelectedWorkflowReason?.Name,
                                                                                 dialog.VM.SelectedWorkflowReason?.Name ??
                                                                                 dialog.VM.SelectedWorkflowReason?.Description,
                                                                                 dialog.VM.SelectedWorkflowReason?.Description
                                                                               );
                        // Result is true only when the server returned an item; a null
                        // response.Result still raises the callback, with Result false.
                        if ( processDetails is not null )
                        {
                            processDetails.Result = response.Result is not null;
                            OnWorkItemProcessed( this, processDetails );
                        }

                        // The returned item is queued even when it is null, and needUpdate is set
                        // only after AddWorkItemToQueue returns.
                        AddWorkItemToQueue( response.Result );
                        needUpdate = true;
                    }
                    catch ( SwaggerException ex )
                    {
                        // A status such as 404 or 500 leaves needUpdate false and raises no
                        // callback. A status such as 204 raises the callback with Result false and
                        // still returns true.
                        if ( ex.StatusCode < 200 || ex.StatusCode >= 300 )
                        {
                            needUpdate = false;
                        }
                        else
                        {
                            if ( processDetails is not null )
                            {
                                processDetails.Result = false;
                                OnWorkItemProcessed( this, processDetails );
                            }

                            needUpdate = true;
                        }
                    }
                }
                catch ( Exception ex )
                {
                    // Other exceptions from the call, the callback or the queueing land here;
                    // needUpdate keeps its last value, which is false because it is set only after
                    // AddWorkItemToQueue returns.
                    AddError( ex );

                    if ( processDetails is not null )
                    {
                        processDetails.Result = false;
                        OnWorkItemProcessed( this, processDetails );
                    }
                }
            }

            // Reached on every path through the dialog except the early return for a transfer
            // without a target.
            dialog.Dispose();
            HideBusy();
        }

        return needUpdate;
    }

    /// <summary>
    /// Shows the transfer dialog and, on Submit with a target user chosen, reassigns the item
    /// locally and sends the transfer through TransferAsync.
    /// </summary>
    private async Task<bool> ProcessWorkItemTransfer( WorkItemViewModel? workItem, WorkItemProcessCallback? processDetails = null )
    {
        var needUpdate = false;

        if ( workItem is not null )
        {
            SetBusy( "Initializing Transfer Dialog..." );
            var currentRoles = GetUserRoles( ProjectRoles );
            GroupRoleType? selectedRole = null;
            switch ( workItem.Type )
            {
                case WorkItemType.Document:
                    selectedRole = GroupRoleType.Quality;
                    break;
                case WorkItemType.Sale:
                    selectedRole = GroupRoleType.Sales;
                    break;
            }

            var submitButtonText = "Submit";
            var closeButtonText = "Cancel";

            var dialog = new WorkFlowItemTransferDialog(
                                                        null,
                                                        submitButtonText,
                                                        closeButtonText,
                                                        new WorkFlowItemBaseNavigation
                                                        {
                                                            UserId = UserId ?? CurrentUserId,
                                                            Roles = currentRoles,
                                                            SelectedRole = selectedRole,
                                                            WorkItem = workItem
                                                        } );
            // Button clicks are registered here only, before project users and info are loaded.
            dialog.RegisterButtonClicks();
            await dialog.VW.EnableProjectUsersAsync( workItem.Project?.Id ?? workItem.ProjectId, ProjectRoles, selectedRole is { } role ? new[] { role } : System.Array.Empty<GroupRoleType>() );
            await dialog.VW.LoadInfoAsync();
            SetBusy( "Awaiting Transfer..." );

            var transferResult = await dialog.ShowAsync();
            // The target user is checked before the result, so a cancelled dialog with no target
            // also returns here, once the dialog is disposed and the busy state cleared.
            if ( dialog.VM.TargetUser is null )
            {
                dialog.Dispose();
                HideBusy();
                return false;
            }

            // A dialog that returns a target but is not submitted with Primary still leaves
            // workItem.User unchanged and returns false.
            switch ( transferResult )
            {
                case ContentDialogResult.Primary:
                    // The prior holder is saved into the callback content before the reassignment,
                    // as in the reject path.
                    if ( processDetails?.Content is not null )
                    {
                        processDetails.Content.User = workItem.User;
                    }

                    workItem.User = dialog.VM.TargetUser;
                    break;
                default:
                    dialog.Dispose();
                    HideBusy();
                    return needUpdate;
            }

            try
            {
                // workItem.User.Id is already the target's id, since the Primary case assigned
                // TargetUser to workItem.User. The reason arguments use the same fallbacks as
                // RejectAsync.
                var response = await Context.WorkItemClient.TransferAsync( workItem.Id,
                                                                           workItem.User.Id,
                                                                           dialog.VM.Comment,
                                                                           default( int? ),
                                                                           WorkItemMethod.Transfer,
                                                                           WorkItemReason.Modified,
                                                                           dialog.VM.SelectedWorkflowReason?.KeyId,
                                                                           dialog.VM.SelectedWorkflowReason?.KeyId,
                                                                           dialog.VM.SelectedWorkflowReason?.Code ??
                                                                           dialog.VM.SelectedWorkflowReason?.Name,
                                                                           dialog.VM.SelectedWorkflowReason?.Name ??
                                                                           dialog.VM.SelectedWorkflowReason?.Description,
                                                                           dialog.VM.SelectedWorkflowReason?.Description
                                                                         );
                // Result reflects only whether the server returned an item, so a null
                // response.Result reports false.
                if ( processDetails is not null )
                {
                    processDetails.Result = response.Result is not null;
                    OnWorkItemProcessed( this, processDetails );
                }

                AddWorkItemToQueue( response.Result );
                needUpdate = true;
            }
            catch ( SwaggerException ex )
            {
                // Same split as in the reject path: a non-2xx status returns false silently, and a
                // 2xx status reports Result false and returns true. Only SwaggerException is
                // caught in this method.
                if ( ex.StatusCode < 200 || ex.StatusCode >= 300 )
                {
                    needUpdate = false;
                }
                else
                {
                    if ( processDetails is not null )
                    {
                        processDetails.Result = false;
                        OnWorkItemProcessed( this, processDetails );
                    }

                    needUpdate = true;
                }
            }

            dialog.Dispose();
            HideBusy();
        }

        return needUpdate;
    }

    /// <summary>
    /// Adds kanban entries for work items whose Id is not yet in Data; items already present are
    /// neither updated nor removed.
    /// </summary>
    private async Task SetWorkItems( ObservableCollection<WorkItemViewModel> data )
    {
        var kanbanData = new ObservableCollection<WorkItemsKanbanViewModel>();

        // Filters against the existing Data collection, not within the batch, so two incoming
        // items with the same Id both pass this step.
        var currentData = data.Where( d => Data.FirstOrDefault( k => k.Id == d.Id ) is null ).ToList();
        foreach ( var item in currentData )
        {
            var kanbanItem = new WorkItemsKanbanViewModel( item ) { Title = BrilaTro.Common.Tools.GetWorkItemTitle( item ) };
            kanbanItem.Description = item.Project?.Name;
            kanbanItem.DocCategory = item.DocCategory;
            kanbanItem.Category = item.Status.ToString();
            // IsAssigned is true for the item's own user or for the project owner, so an owner
            // sees every item in the project as assigned; IsOwner covers only the second case.
            kanbanItem.IsAssigned = CurrentUserId == item.User?.Id || CurrentUserId == item.Project?.UserId;
            kanbanItem.IsOwner = CurrentUserId == item.Project?.UserId;
            // The parent is looked up in the incoming batch only, not in Data, so a parent loaded
            // earlier yields a null SourceItem. When found, the parent entry gets its own title,
            // project name and status text.
            kanbanItem.SourceItem = data.FirstOrDefault( da => da.Id == item.Parent?.Id ) is null
                ? null
                : new WorkItemsKanbanViewModel( data.FirstOrDefault( da => da.Id == item.Parent?.Id ) )
                {
                    Title = BrilaTro.Common.Tools.GetWorkItemTitle( data.FirstOrDefault( da => da.Id == item.Parent?.Id ) ),
                    Description = data.FirstOrDefault( da => da.Id == item.Parent?.Id )?.Project?.Name,
                    Category = data.FirstOrDefault( da => da.Id == item.Parent?.Id )
                              ?.Status.ToString()
                };
            // Each new entry is wired to the delete and copy-link handlers before it is added.
            kanbanItem.Deleted += DeleteCommandActionAsync;
            kanbanItem.CopyLink += CopyLinkActionAsync;
            kanbanData.Add( kanbanItem );
        }

        // The entries are built on the calling thread, and the collection changes are marshalled
        // onto the DispatcherQueue.
        await BrilaTro.Helpers.Tools.RunInUIThreadAsync( DispatcherQueue,
                                        () =>
                                        {
                                            foreach ( var item in kanbanData )
                                            {
                                                // The Id check is repeated at dispatch time. Data
                                                // may have grown since the filter ran, and within
                                                // this loop it also drops a second entry with an Id
                                                // already added, such as two batch items sharing Id
                                                // 7.
                                                if ( Data.FirstOrDefault( d => d.Id == item.Id ) is null )
                                                {
                                                    Data.Add( item );
                                                    OriginalData.Add( item );
                                                }
                                            }
                                        } );
    }
}

/*
 * Escalates or rejects a batch of selected work items through a confirmation dialog. The batch is
 * split into groups by project and then by work item type, and each group gets one dialog. That
 * dialog is built from the group's first item and its outcome is applied to every item in the
 * group. Each server result is queued one item at a time. Busy messages cover the whole run, and
 * the view is refreshed once after the last group is handled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml.Controls;
namespace BrilaTro.UI.ViewModels;

public partial class WorkItemsViewModel : BaseDataViewModel<WorkItemsKanbanViewModel, WorkItemsNavigation>
{
    #region Work Items
    /// <summary>
    /// Escalates the selected items, showing one escalation dialog per project/type group and
    /// sending one escalation call per item when the dialog is confirmed.
    /// </summary>
    public async Task EscalateWorkItemAsync(List<WorkItemsKanbanViewModel> workItems)
    {
        // A null or empty selection only shows a toast. No busy state is set and no refresh
        // happens.
        if (workItems == null || workItems.Count < 1) 
            SendToast("Escalate Declined", "Please select work items to escalate.");
        else {
            SetBusy("Initializing Escalate Dialog...");

            // User roles are computed once from ProjectRoles and shared by every dialog in the
            // run.
            var roles = GetUserRoles(ProjectRoles);
            // This role is declared outside the loops, so a group whose type is neither Accounting
            // nor Auditing keeps the role set for the previous group, or this default if it is the
            // first group.
            var role = GroupRoleType.MyTask | GroupRoleType.ProjectUser;

            // For example, items A and B (project 1, Accounting) and C (project 2, Auditing) form
            // two groups and produce two dialogs: the first applies to A and B, the second to C.
            foreach (var projectWorkItems in workItems.GroupBy(w => w.ProjectId))
                foreach (var types in projectWorkItems.GroupBy(p => p.Type))
                {
                    // The role chosen here filters which project users the dialog offers as
                    // targets.
                    switch (types.Key)
                    {
                        case WorkItemType.Accounting:
                            role = GroupRoleType.MyTask | GroupRoleType.ProjectUser;
                            break;
                        case WorkItemType.Auditing:
                            role = GroupRoleType.AuditAssigned | GroupRoleType.AuditReview;
                            break;
                    }

                    var cSubmit = "Submit";
                    var cCancel = "Cancel";

                    // The first item in the group stands in for the whole group when the dialog is
                    // set up.
                    var workItem = types.First();
                    var vm = new WorkFlowItemBaseNavigation
                    {
                        UserId = UserId ?? CurrentUserId,
                        Roles = roles,
                        SelectedRole = role,
                        WorkItem = workItem
                    };


                    var dialog = new WorkFlowItemEscalationDialog(null, cSubmit, cCancel, vm);
                    // Uses the loaded Project's Id when present and falls back to the item's
                    // ProjectId. Both loads finish before the dialog is shown.
                    await dialog.VW.EnableProjectUsersAsync(types.First().Project?.Id ?? types.First().ProjectId,
                        ProjectRoles, role);
                    await dialog.VW.LoadInfoAsync();

                    SetBusy("Awaiting Escalation...");
                    var result = await dialog.ShowAsync();
                    // This check runs before the dialog result is read. A Transfer with no target
                    // user skips the group with a toast, even if the dialog was cancelled.
                    if (dialog.VM.EscalationMethod == WorkItemMethod.Transfer && dialog.VM.TargetUser == null)
                    {
                        SendToast("Escalate Work Item",
                            "Target user not selected, skipping escalation.");
                        continue;
                    }

                    // Only a primary (Submit) result applies the dialog's choices. Any other
                    // result leaves the group unchanged.
                    if (dialog.DialogResult == ContentDialogResult.Primary)
                    {
                        var hasFailureOccurred = false;
                        foreach (var work in types)
                        {
                            try
                            {
                                // A target user id is sent only for Transfer. The reason code
                                // falls back from Code to Name, and the description falls back
                                // from Name to Description; the raw Description is also passed on
                                // its own.
                                var item = await Context.WorkItemClient.EscelateAsync(work.Id, dialog.VM.EscalationMethod,
                                    dialog.VM.Comment, null, toUserId: dialog.VM.EscalationMethod == WorkItemMethod.Transfer
                                        ? dialog.VM.TargetUser.Id
                                        : null,
                                    graceperiod: dialog.VM.GracePeriod,
                                    WorkItemReason.FlowStateChange,
                                    reasonLookup: dialog.VM.SelectedWorkflowReason?.KeyId,
                                    reasonRecord: dialog.VM.SelectedWorkflowReason?.KeyId,
                                    reasonCode: dialog.VM.SelectedWorkflowReason?.Code ?? dialog.VM.SelectedWorkflowReason
                                        ?.Name,
                                    reasonDescription: dialog.VM.SelectedWorkflowReason?.Name ?? dialog.VM.SelectedWorkflowReason
                                        ?.Description, dialog.VM.SelectedWorkflowReason?.Description);


                                // The updated item in the response is queued, so each successful
                                // call adds one entry.
                                AddWorkItemToQueue(item.Result);
                            }
                            catch (SwaggerException e)
                            {
                                // The error is caught per item, so one failed SwaggerException
                                // call does not stop the rest of the group. Other exception types
                                // are not caught here.
                                AddError(e);
                            }
                        }

                        if (hasFailureOccurred)
                            SendException("Workflow", "Something went wrong, please try again later.");

                        dialog.Dispose();
                    }
                }

            // The busy state clears only after every group has been processed, and the refresh
            // then reloads the data once for the whole batch.
            HideBusy();
            await RefreshAsync();
        }
    }

    /// <summary>
    /// Rejects the selected items using the same grouping, role selection and per-item loop as
    /// escalation, but with the rejection dialog and the client's reject call.
    /// </summary>
    public async Task RejectWorkItemAsync(List<WorkItemsKanbanViewModel> workItems)
    {
        if (workItems == null || workItems.Count < 1) 
            SendToast("Rejection Declined", "Please select work items to reject.");
        else 
        {
            SetBusy("Initializing Transfer Dialog...");

            var roles = GetUserRoles(ProjectRoles);
            var role = GroupRoleType.MyTask | GroupRoleType.ProjectUser;

            foreach (var projectWorkItems in workItems.GroupBy(w => w.ProjectId))
                foreach (var types in projectWorkItems.GroupBy(p => p.Type))
                {
                    switch (types.Key)
                    {
                        case WorkItemType.Accounting:
                            role = GroupRoleType.MyTask | GroupRoleType.ProjectUser;
                            break;
                        case WorkItemType.Auditing:
                            role = GroupRoleType.AuditAssigned | GroupRoleType.AuditReview;
                            break;
                    }

                    var cSubmit = "Submit";
                    var cCancel = "Cancel";

                    var workItem = types.First();
                    var vm = new WorkFlowItemBaseNavigation
                    {
                        UserId = UserId ?? CurrentUserId,
                        Roles = roles,
                        SelectedRole = role,
                        WorkItem = workItem
                    };


                    var dialog = new WorkFlowItemRejectDialog(null, cSubmit, cCancel, vm);
                    await dialog.VW.EnableProjectUsersAsync(types.First().Project?.Id ?? types.First().ProjectId,
                        ProjectRoles, role);
                    await dialog.VW.LoadInfoAsync();

                    SetBusy("Awaiting Rejection...");
                    var result = await dialog.ShowAsync();
                    // The rejection dialog exposes its chosen action as Method, whereas the
                    // escalation dialog exposes it as EscalationMethod.
                    if (dialog.VM.Method == WorkItemMethod.Transfer && dialog.VM.TargetUser == null)
                    {
                        SendToast("Reject Work Item",
                            "Target user not selected, skipping rejection.");
                        continue;
                    }

                    if (dialog.DialogResult == ContentDialogResult.Primary)
                    {
                        var hasFailureOccurred = false;
                        foreach (var work in types)
                        {
                            try
                            {
                                // Along with the dialog's choices, each call sends the item's
                                // current document status (null when the item has no Document) and
                                // DocumentStatus.OnHold. The reason values use the same fallbacks
                                // as escalation.
                                var item = await Context.WorkItemClient.RejectAsync(work.Id, dialog.VM.Method,
                                    null,
                                    dialog.VM.Method == WorkItemMethod.Transfer ? dialog.VM.TargetUser.Id : null,
                                    dialog.VM.Comment,
                                    dialog.VM.GracePeriod,
                                    work.Document?.Status, DocumentStatus.OnHold,
                                    WorkItemReason.FlowStateChange,
                                    dialog.VM.SelectedWorkflowReason?.KeyId,
                                    dialog.VM.SelectedWorkflowReason?.KeyId,
                                    dialog.VM.SelectedWorkflowReason?.Code ??
                                    dialog.VM.SelectedWorkflowReason?.Name, dialog.VM.SelectedWorkflowReason?.Name ??
                                                                            dialog.VM.SelectedWorkflowReason
                                                                                ?.Description,
                                    dialog.VM.SelectedWorkflowReason?.Description);


                                AddWorkItemToQueue(item.Result);
                            }
                            catch (SwaggerException e)
                            {
                                // As with escalation, each failure is recorded per item and the
                                // loop moves on to the next item in the group.
                                AddError(e);
                            }
                        }

                        if (hasFailureOccurred)
                            SendException("Workflow", "Something went wrong, please try again later.");

                        dialog.Dispose();
                    }
                }

            HideBusy();
            await RefreshAsync();
        }
    }
    #endregion
}

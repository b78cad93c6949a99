/*
 * Transfers and deletes work items shown in a kanban list. TransferAllAsync splits the selection
 * by project and then by item type, shows one transfer dialog per group, and sends one transfer
 * request per item, queuing each returned item before a final refresh. The delete methods ask for
 * a workflow reason through a reason dialog only when the item's service has reasons enabled. One
 * overload performs the delete and updates Data; the other only stores the chosen reason in a
 * callback object and reports whether the caller may proceed. SetBusy and HideBusy bracket the
 * dialogs and server calls.
 */
using CommunityToolkit.Mvvm.Input;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.ViewModels;
using BrilaTro.Helpers;
using BrilaTro.UI.ViewModels;
using BrilaTro.UI.Views;
using DorsaFen;
using Microsoft.UI.Xaml;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Windows.Foundation.Diagnostics;
using WinRT;
using Microsoft.UI.Xaml.Controls;
using CommunityToolkit.Mvvm.Messaging;
using BrilaTro.Common.Views;
using BrilaTro.Common;
using BrilaTro.Core.Views;
namespace BrilaTro.UI.ViewModels
{
    public partial class WorkItemsViewModel : BaseDataViewModel<WorkItemsKanbanViewModel, WorkItemsNavigation>
    {
        /// <summary>
        /// Shows one dialog per project and type group. Each submitted group is transferred to the
        /// single target user picked in that dialog.
        /// </summary>
        public async Task TransferAllAsync(List<WorkItemsKanbanViewModel> workItems)
        {
            // A null or empty selection returns here, before any busy indicator is set.
            if (workItems == null || workItems.Count == 0)
            {
                SendToast("Transfer Declined", "Please select work items to transfer.");
                return;
            }

            SetBusy("Initializing Transfer Dialog...");

            List<GroupRoleType> roles = GetUserRoles(ProjectRoles);

            // The role is kept across groups. A type other than AgencyFile or Asa inherits the
            // previous group's role. For example, an Asa group followed by a group of another type
            // uses Partner_Manager | Agency_Supervisor for both.
            GroupRoleType currentRole = GroupRoleType.Partner_Manager | GroupRoleType.Agent;

            // GroupBy keeps the order in which each key first appears. Three AgencyFile items in
            // project A plus two Asa items in project B produce two dialogs, in that order.
            var groupedWorkItems = workItems.GroupBy(w => w.ProjectId);

            foreach(var projectItems in groupedWorkItems)
            {
                var groupedWorkItemTypes = projectItems.GroupBy(d => d.Type);

                foreach(var subgroup in groupedWorkItemTypes)
                {
                    switch(subgroup.Key)
                    {
                        case WorkItemType.AgencyFile:
                            currentRole = GroupRoleType.Partner_Manager | GroupRoleType.Agent;
                            break;
                        case WorkItemType.Asa:
                            currentRole = GroupRoleType.Partner_Manager | GroupRoleType.Agency_Supervisor;
                            break;
                        default:
                            break;
                    }

                    string submitText = "Submit";
                    string cancelText = "Cancel";

                    // The dialog is seeded with the group's first item. The user id falls back to
                    // CurrentUserId when UserId is null.
                    WorkFlowItemTransferDialog wfPopup = new WorkFlowItemTransferDialog(null, submitText, cancelText, new WorkFlowItemBaseNavigation
                    {
                        UserId = UserId ?? CurrentUserId,
                        Roles = roles,
                        SelectedRole = currentRole,
                        WorkItem = subgroup.First()
                    });

                    // Project users are filtered by the chosen role. They must be loaded before
                    // LoadInfoAsync and before the dialog is shown.
                    await wfPopup.VW.EnableProjectUsersAsync(subgroup.First().Project?.Id ?? subgroup.First().ProjectId, ProjectRoles, currentRole);
                    await wfPopup.VW.LoadInfoAsync();

                    SetBusy("Awaiting Transfer...");
                    var res = await wfPopup.ShowAsync();

                    // This check runs before the dialog result is examined. When no target is
                    // chosen, the toast appears whether the dialog was submitted or cancelled, and
                    // the group is skipped.
                    if(wfPopup.VM.TargetUser == null)
                    {
                        SendToast("Transfer Work Item", "Target user not selected, skipping transfer.");
                        continue;
                    }

                    // Only the primary button transfers; any other result moves on to the next
                    // group.
                    if(wfPopup.DialogResult == ContentDialogResult.Primary)
                    {
                        var hasErrors = false;
                        foreach(WorkItemsKanbanViewModel row in subgroup)
                        {
                            // The row's user is set before the server call, so it stays changed
                            // even when that call throws.
                            row.User = wfPopup.VM.TargetUser;
                            try
                            {
                                // Without a selected reason, every reason argument is null.
                                // Otherwise the reason's KeyId fills two slots, the code falls
                                // back to the name, and the name falls back to the description.
                                var result = await Context.WorkItemClient.TransferAsync(row.Id,
                                                                                        row.User.Id,
                                                                                        wfPopup.VM.Comment,
                                                                                        null,
                                                                                        WorkItemMethod.MANUAL,
                                                                                        WorkItemReason.Document_Processing,
                                                                                        wfPopup.VM.SelectedWorkflowReason?.KeyId,
                                                                                        wfPopup.VM.SelectedWorkflowReason?.KeyId,
                                                                                        wfPopup.VM.SelectedWorkflowReason?.Code ?? wfPopup.VM.SelectedWorkflowReason?.Name,
                                                                                        wfPopup.VM.SelectedWorkflowReason?.Name ?? wfPopup.VM.SelectedWorkflowReason?.Description,
                                                                                        wfPopup.VM.SelectedWorkflowReason?.Description);

                                // The server's returned item is queued, not the local row.
                                AddWorkItemToQueue(result.Result);
                            }
                            catch(SwaggerException ex)
                            {
                                // A SwaggerException on one item is recorded, and the remaining
                                // items in the group are still attempted. Other exception types
                                // are not caught here.
                                hasErrors = true;
                                AddError(ex);
                                continue;
                            }
                        }

                        if(hasErrors)
                        {
                            // Only one message is sent per group, however many of its items
                            // failed.
                            SendException("Workflow", "Something went wrong, please try again later.");
                        }

                        wfPopup.Dispose();
                    }
                }
            }

            // The busy indicator is cleared and the list is reloaded only after every group has
            // been handled.
            HideBusy();

            await RefreshAsync(true);
            return;
        }

        /// <summary>
        /// Confirms, optionally asks for a reason, then deletes on the server. A null item does
        /// nothing.
        /// </summary>
        public async Task Grid_ButtonDeleteAsync(WorkItemViewModel workItem)
        {
            if(workItem != null)
            {
                
                // The busy indicator stays up while the confirmation alert is open. If the user
                // declines, flow goes straight to HideBusy below.
                SetBusy("Awaiting Deletion...");
                if (await DisplayAlertAsync(
                    "Delete Work Flow Item",
                    $"Are you sure you want to delete Work Flow Item {workItem.Document?.Filename}?",
                    "Yes",
                    "No"))
                {
                    SetBusy("Updating Workflow Items...");

                    try
                    {
                        WorkflowReasonViewModel? workflowReason = null;

                        // The reason dialog is shown only when reasons are enabled for the item's
                        // service type and service id. Otherwise the delete is sent with no
                        // reason.
                        if(await BrilaTro.Common.Tools.IsWorkflowReasonEnabledAsync(Context, workItem?.Service?.ServiceTypeId, workItem?.ServiceId))
                        {
                            string headerText = "Select a workflow item deletion reason";
                            string continueText = "Submit";
                            string cancelText = "Cancel";

                            WorkFlowItemBaseNavigation navigation = new WorkFlowItemBaseNavigation();

                            navigation.WorkItem = workItem;

                            WorkFlowItemReasonDialog popup = new WorkFlowItemReasonDialog(headerText, continueText, cancelText, navigation);

                            await popup.VW.LoadInfoAsync();

                            ContentDialogResult res = await popup.ShowAsync();

                            if(res == ContentDialogResult.Primary)
                            {
                                WorkflowReasonViewModel selectedReason = popup.VM.SelectedWorkflowReason;
                                // The selected reason is copied before the dialog is disposed, and
                                // the copy is what feeds the delete call.
                                workflowReason = BrilaTro.Helpers.Tools.DeepClone(ref selectedReason);
                            }
                            else
                            {
                                // Cancelling the reason dialog returns early, so the
                                // EditableValueState reset at the end of the method does not run.
                                HideBusy();
                                SendToast("Delete Work Flow Item", "Deletion Cancelled");
                                popup.Dispose();
                                return;
                            }

                            popup.Dispose();


                        }

                        // When there is no reason, the reason type and all reason fields are sent
                        // as null.
                        PortalResponse<WorkItemViewModel> result = await Context.WorkItemClient.DeleteAsync(workItem.Id, 
                                                                                                            
                                                                                                            workflowReason != null ? WorkItemReason.Document_Processing : null, 
                                                                                                            workflowReason?.KeyId, 
                                                                                                            workflowReason?.KeyId, 
                                                                                                            workflowReason?.Code ?? workflowReason?.Name, 
                                                                                                            workflowReason?.Name ?? workflowReason?.Description, 
                                                                                                            workflowReason?.Description);

                        // Status 200 or 201 counts as success. The item whose Id matches the
                        // response is removed from Data locally.
                        if(result.StatusCode == 200 || result.StatusCode == 201)
                        {
                            Data.Remove(Data.FirstOrDefault(x => x.Id == result.Result.Id));
                            SendToast("Work Flow Item Deleted", $"Successfully deleted Work Flow Item {workItem.Document?.Filename}.");
                        }
                        else
                        {
                            SendToast("Delete Work Flow Item Error", $"Could not delete Work Flow Item {workItem.Document?.Filename} - Please try again later");
                        }
                    }
                    catch(SwaggerException ex)
                    {
                        // A SwaggerException carrying 200 or 201 is still treated as a successful
                        // delete. The list is refreshed from the server instead of being edited
                        // locally.
                        if(ex.StatusCode == 200 || ex.StatusCode == 201)
                        {
                            await RefreshAsync(true);
                            SendToast("Work Flow Item Deleted", $"Successfully deleted Work Flow Item {workItem.Document?.Filename}.");
                        }
                        else
                        {
                            SendToast("Delete Work Flow Item Error", $"Could not delete Work Flow Item {workItem.Document?.Filename} - Please try again later");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any other failure shows the same error toast as a non-success status.
                        SendToast("Delete Work Flow Item Error", $"Could not delete Work Flow Item {workItem.Document?.Filename} - Please try again later");
                    }
                }
            

                // This runs whether the deletion was declined or attempted.
                HideBusy();

                workItem.EditableValueState = EditableState.Reset;
            }
        }

        /// <summary>
        /// Performs no delete. It returns true only when reasons are enabled and the reason dialog
        /// is submitted, and then processDetails receives a copy of the selected reason.
        /// </summary>
        public async Task<bool> Grid_ButtonDeleteAsync(WorkItemViewModel workItem, WorkItemProcessCallback processDetails)
        {
            bool canProceed = false;

            if(await BrilaTro.Common.Tools.IsWorkflowReasonEnabledAsync(Context, workItem?.Service?.ServiceTypeId, workItem?.ServiceId))
            {
                string headerText = "Select a workflow item deletion reason";
                string continueText = "Submit";
                string cancelText = "Cancel";

                WorkFlowItemBaseNavigation navigation = new WorkFlowItemBaseNavigation();

                navigation.WorkItem = workItem;

                WorkFlowItemReasonDialog popup = new WorkFlowItemReasonDialog(headerText, continueText, cancelText, navigation);

                await popup.VW.LoadInfoAsync();

                ContentDialogResult res = await popup.ShowAsync();

                // On submit, the copy is stored in the callback object before returning true.
                if(res == ContentDialogResult.Primary)
                {
                    WorkflowReasonViewModel selectedReason = popup.VM.SelectedWorkflowReason;
                    processDetails.WorkflowReason = BrilaTro.Helpers.Tools.DeepClone(ref selectedReason);
                    return true;
                }
                else
                {
                    // Clears a busy indicator the caller may have set and reports the cancellation
                    // before returning false.
                    HideBusy();
                    SendToast("Delete Work Flow Item", "Deletion Cancelled");
                    popup.Dispose();
                    return canProceed;
                }
            }

            // When reasons are not enabled, the method returns false, the same value as a
            // cancelled dialog.
            return canProceed;
        }
    }
}

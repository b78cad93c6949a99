using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Core.ViewModels;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Media;
using Microsoft.Windows.ApplicationModel.DynamicDependency;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Runtime.InteropServices;

using Microsoft.UI.Xaml.Data;
using static BrilaTro.UI.ViewModels.WorkItemsViewModel;
using WRT = Microsoft.Windows.ApplicationModel.WindowsAppRuntime;

namespace BrilaTro.UI.ViewModels;

/// <summary>
/// A view model class representing a collection of work items for the BrilaTro Dynamic Document User Interface.
/// </summary>
public partial class WorkItemsViewModel : BaseDataViewModel<WorkItemsKanbanViewModel, WorkItemsNavigation>
{
    #region Public Methods

    /// <summary>Escalates a work item through the escalation dialog and adds the resulting work items to the queue.</summary>
    ///
    /// <param name="workItem">        Work item the object work item view model belongs to.</param>
    /// <param name="processDetails">  (Optional) Information describing the process.</param>
    ///
    /// <returns>   A Task&lt;bool&gt; </returns>
    internal async Task<bool> EscelateWorkItemAsync(WorkItemViewModel workItem = null, WorkItemProcessCallback processDetails = null)
    {
        bool success = false;

        if (workItem is not null)
        {
            SetBusy("Initializing Escalation Dialog...");

            List<GroupRoleType> roles = GetUserRoles(ProjectRoles);
            GroupRoleType? roleFilter = null!;

            switch (workItem.Type)
            {
                case WorkItemType.Assigned:
                    roleFilter = GroupRoleType.AssignWorkItems;
                    break;

                case WorkItemType.Review:
                    roleFilter = GroupRoleType.ReviewWorkItems;
                    break;

                default:
                    break;
            }

            string submitButtonText = "Submit";
            string cancelButtonText = "Cancel";

            WorkFlowItemEscalationDialog workFlowItemDialog = new WorkFlowItemEscalationDialog(null!, submitButtonText, cancelButtonText,
                 new WorkFlowItemBaseNavigation()
                 {
                     UserId = UserId ?? CurrentUserId,
                     Roles = roles,
                     SelectedRole = roleFilter,
                     WorkItem = workItem,
                 });

            // roleFilter is set only for Assigned and Review items; other types list users of any
            // role.
            await workFlowItemDialog.VW.EnableProjectUsersAsync(workItem.Project?.Id ?? workItem.ProjectId, ProjectRoles, roleFilter is { } role ? new[] { role } : System.Array.Empty<GroupRoleType>());

            await workFlowItemDialog.VW.LoadInfoAsync();

            SetBusy("Awaiting Escalation...");

            ContentDialogResult result = await workFlowItemDialog.ShowAsync();

            if (result == ContentDialogResult.Primary)
            {
                try
                {
                    // Choosing an alternate user without picking one cancels the escalation and
                    // returns false without calling the server, once the dialog is disposed and
                    // the busy indicator hidden.
                    if (workFlowItemDialog.VM.EscalationMethod == WorkItemMethod.AlternateUser && workFlowItemDialog.VM.TargetUser is null)
                    {
                        workFlowItemDialog.Dispose();
                        HideBusy();
                        return success;
                    }
                    else if (workFlowItemDialog.VM.EscalationMethod == WorkItemMethod.AlternateUser && workFlowItemDialog.VM.TargetUser is not null)
                    {
                        // The callback keeps the work item's previous user, because workItem.User
                        // is replaced with the target user on the next line.
                        if (processDetails?.Content is not null)
                        {
                            processDetails.Content.User = workItem.User;
                        }

                        workItem.User = workFlowItemDialog.VM.TargetUser;
                    }

                    try
                    {
                        // The target user id is sent only for the AlternateUser method, otherwise
                        // null. The reason's KeyId fills two arguments, and Code, Name and
                        // Description each fall back to the next field when null.
                        PortalResponse<ObservableCollection<WorkItemViewModel>> result2 = await Context.WorkItemClient.EscelateAsync(workItem.Id, workFlowItemDialog.VM.EscalationMethod, workFlowItemDialog.VM.Comment,
                            null, workFlowItemDialog.VM.EscalationMethod == WorkItemMethod.AlternateUser ? workFlowItemDialog.VM.TargetUser.Id : null,
                            workFlowItemDialog.VM.GracePeriod, WorkItemReason.None, workFlowItemDialog.VM.SelectedWorkflowReason?.KeyId, workFlowItemDialog.VM.SelectedWorkflowReason?.KeyId,
                            workFlowItemDialog.VM.SelectedWorkflowReason?.Code ?? workFlowItemDialog.VM.SelectedWorkflowReason?.Name,
                            workFlowItemDialog.VM.SelectedWorkflowReason?.Name ?? workFlowItemDialog.VM.SelectedWorkflowReason?.Description, workFlowItemDialog.VM.SelectedWorkflowReason?.Description);

                        if (processDetails is not null)
                        {
                            // Result reports whether the server returned a collection;
                            // OnWorkItemProcessed is raised even when it did not.
                            processDetails.Result = result2.Result is not null;
                            OnWorkItemProcessed(this, processDetails);
                        }

                        // The work items returned by the server are added to the queue, so the
                        // escalation result appears without reloading the work queue.
                        AddWorkItemToQueue(result2.Result);
                        success = true;
                    }
                    catch (SwaggerException sw)
                    {
                        // A SwaggerException with a non-2xx status counts as failure and raises no
                        // callback. A 2xx status is treated as success, with the callback
                        // reporting Result false.
                        if (sw.StatusCode < 200 || sw.StatusCode >= 300)
                        {
                            success = false;
                        }
                        else
                        {
                            if (processDetails is not null)
                            {
                                processDetails.Result = false;
                                OnWorkItemProcessed(this, processDetails);
                            }

                            success = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any other failure is logged, the callback gets Result false, and the method
                    // goes on to dispose the dialog and return false.
                    AddError(ex);

                    if (processDetails is not null)
                    {
                        processDetails.Result = false;
                        OnWorkItemProcessed(this, processDetails);
                    }
                }
            }

            // Runs for every dialog result, including Cancel, and after a caught failure.
            workFlowItemDialog.Dispose();

            HideBusy();
        }

        return success;
    }

    /// <summary>
    /// Asynchronously loads the work queue, fetching relevant work items and roles based on user and project context, 
    /// and populates data or creates offline data depending on the result.
    /// </summary>
    /// <param name="initializeNav">If true, initializes navigation context before loading data.</param>
    /// <param name="loadSummary">If true, loads summary data in addition to work queue data.</param>
    /// <returns>A <see cref="Task"/> representing the asynchronous operation, including error handling and logging.</returns>
    public async Task LoadWorkQueueAsync(bool initializeNav = false, bool loadSummary = false)
    {
        SetBusy("Loading work queue");

        try
        {
            if (initializeNav)
            {
                await InitializeNavAsync();
            }


            string? userId = UserId ?? CurrentUserId;

            // When both a document and a shred filter are set, the queue is loaded for every user,
            // not just the current one.
            if (NavigationParameter.DocIdFilter.HasValue && NavigationParameter.ShredIdFilter.HasValue)
            {
                // do not filter by user anymore...  
                userId = null;
            }

            // get the work queue from the server...
            PortalResponse<ObservableCollection<WorkItemViewModel>> response = await Context.WorkItemClient.GetAsync(userId, NavigationParameter.Project?.Id ?? NavigationParameter.ProjectId,
                NavigationParameter.FilterStart, NavigationParameter.FilterEnd, NavigationParameter.WorkItemTypeFilter is WorkItemType.None ? null : NavigationParameter.WorkItemTypeFilter,
                NavigationParameter.WorkItemActionFilter is WorkItemAction.None ? null : NavigationParameter.WorkItemActionFilter,
                NavigationParameter.WorkItemStatusFilter is WorkItemStatus.None ? null : NavigationParameter.WorkItemStatusFilter,
                NavigationParameter.DocIdFilter, NavigationParameter.ShredIdFilter, NavigationParameter.CommentFilter, null, null, null, null);

            // Work items without a Project object are skipped here, so a project known only by
            // ProjectId gets no project users loaded.
            var projects = response.Result.Where(r => r.Project is not null);

            // lets go get the other things that we need in order to display correctly..
            List<int> projectIdsToPull = projects.Select(r => r.Project?.Id ?? r.ProjectId ?? default(int)).Distinct().ToList();

            try
            {
                // Roles cached on the context are used when present; otherwise they are fetched.
                // Any fetch failure is ignored so the queue still loads.
                AllRoles = Context.AllRoles?.Count > 0 ? Context.AllRoles.ToList() : (await Context.RolesClient.GetAllAsync())?.Result?.ToList();
            }
            catch { }

            // if there are projects yet to be pulled, then pull them from the server..
            if (projectIdsToPull.Count > 0)
            {
                await LoadProjectUsersAsync(projectIdsToPull);
            }

            // An empty result builds offline data instead of loading projects, services and users.
            if (response.Result.Count > 0)
            {
                // Projects, services and users are loaded before PopulateData.
                await LoadProjectsAsync(response.Result);
                await LoadServicesAsync(response.Result);
                await LoadUsersAsync(response.Result);

                PopulateData(response.Result);
            }
            else
            {
                CreateOfflineData();
            }


            if (loadSummary)
            {
                await LoadSummaryDataAsync();
            }
        }
        catch (Exception ex)
        {
            AddError(ex);
            // Errors are logged and a general message is reported; the busy indicator is still
            // hidden afterwards.
            SendException("Load Work Queue", $"An exception occurred while loading your work queue. Please see the error log for more information.");
        }

        HideBusy();
    }
    #endregion Public Methods
}

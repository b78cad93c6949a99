/*
 * Manages the filters and item list behind the work-items kanban view. Filter values live on
 * NavigationParameter and are compared with a fresh WorkItemsNavigation, whose defaults define the
 * unfiltered state. ClearFilters restores those defaults and then calls CheckResetFilters to
 * recompute ResetFilters. The project, service and user filters rebuild Data from the original
 * data, while AddWorkItemToQueue appends cards one at a time. Deletion asks for confirmation,
 * deletes items one by one through the work item client and reports the counts in toasts.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Windows.System.Threading;
using DorsaFen;
using CommunityToolkit.Mvvm.Input;

namespace BrilaTro.UI.ViewModels;

public partial class WorkItemsViewModel : BaseDataViewModel<WorkItemsKanbanViewModel, WorkItemsNavigation>
{
    /// <summary>
    /// ResetFilters is cleared first and set to true if any of the six filter values differs from
    /// its default, so a fully default state leaves it false.
    /// </summary>
    public void CheckResetFilters()
    {
        ResetFilters = false;

        var defaultFilters = new WorkItemsNavigation();

        if (NavigationParameter.WorkItemActionFilter != defaultFilters.WorkItemActionFilter)
        {
            ResetFilters = true;
        }

        if (NavigationParameter.WorkItemMethodFilter != defaultFilters.WorkItemMethodFilter)
        {
            ResetFilters = true;
        }

        if (NavigationParameter.WorkItemStatusFilter != defaultFilters.WorkItemStatusFilter)
        {
            ResetFilters = true;
        }

        if (NavigationParameter.WorkItemTypeFilter != defaultFilters.WorkItemTypeFilter)
        {
            ResetFilters = true;
        }

        if (NavigationParameter.FilterStart != defaultFilters.FilterStart)
        {
            ResetFilters = true;
        }

        if (NavigationParameter.FilterEnd != defaultFilters.FilterEnd)
        {
            ResetFilters = true;
        }
    }

    public void ClearFilters()
    {
        SetBusy("Loading work queue");

        var defaultFilters = new WorkItemsNavigation();

        // Copying every default back means the CheckResetFilters call at the end finds no
        // difference.
        NavigationParameter.WorkItemActionFilter = defaultFilters.WorkItemActionFilter;
        NavigationParameter.WorkItemMethodFilter = defaultFilters.WorkItemMethodFilter;
        NavigationParameter.WorkItemStatusFilter = defaultFilters.WorkItemStatusFilter;
        NavigationParameter.WorkItemTypeFilter = defaultFilters.WorkItemTypeFilter;

        NavigationParameter.FilterStart = defaultFilters.FilterStart;
        NavigationParameter.FilterEnd = defaultFilters.FilterEnd;

        // Every entry in the three selection lists is unchecked; ToList makes ForEach available on
        // each collection.
        Projects.ToList().ForEach(p => p.UX.IsChecked = false);
        Services.ToList().ForEach(s => s.UX.IsChecked = false);
        Users.ToList().ForEach(u => u.UX.IsChecked = false);

        CheckResetFilters();
    }

    public void AddWorkItemToQueue(ObservableCollection<WorkItemViewModel> workItems)
    {
        foreach (var workItem in workItems)
        {
            AddWorkItemToQueue(workItem);
        }
    }

    public void AddWorkItemToQueue(WorkItemViewModel workItem)
    {
        if (workItem == null)
        {
            return;
        }

        // The item's user id is compared with UserId, or with CurrentUserId when UserId is null,
        // and items for any other user are skipped.
        if (workItem.User?.Id != (UserId ?? CurrentUserId))
        {
            return;
        }

        // The card title is the document file name, the description is the project name, and the
        // category is the status as text.
        Data.Add(new WorkItemsKanbanViewModel(workItem)
        {
            Title = workItem.Document.Filename,
            Description = workItem.Project.Name,
            Category = $"{workItem.Status}",
        });
    }

    /// <summary>
    /// Forwards the callback to WorkItemProcessed subscribers with the original sender, and does
    /// nothing when there are none.
    /// </summary>
    public void OnWorkItemProcessed(object sender, WorkItemProcessCallback e)
    {
        WorkItemProcessed?.Invoke(sender, e);
    }

    public async Task<bool> DeleteItemsAsync(ObservableCollection<WorkItemsKanbanViewModel> workItems)
    {
        if (workItems == null)
        {
            return false;
        }

        var deleteCount = 0;
        var failedCount = 0;
        // progress starts at 1 so it holds the 1-based position of the current item; with 4 items
        // the first pass reports 25% and "1 of 4", and the last reports 100%.
        var progress = 1f;
        var accept = await DisplayAlertAsync("Delete Work Flow Items", $"Are you sure you want to delete {workItems.Count()} Work Flow Item/s?", "Yes", "No");
        if (accept)
        {
            SetBusy("Deleting work items, please wait...");
            try
            {
                await foreach (var workItem in workItems.ToAsyncEnumerable())
                {
                    SetProgress((progress / workItems.Count) * 100, $"Deleting work item {progress} of {workItems.Count}, please wait...");
                    try
                    {
                        // If one deletion fails, the error is recorded and counted and the loop
                        // moves on to the next item.
                        await Context.WorkItemClient.DeleteAsync(workItem.Id);
                        deleteCount++;
                    }
                    catch (Exception ex)
                    {
                        AddError(ex);
                        failedCount++;
                    }

                    progress++;
                }

                // This toast is sent once the loop finishes, even if deleteCount is zero; the
                // second toast appears only when at least one item failed.
                SendToast("Delete Work Flow Items", $"Successfully deleted {deleteCount} Work Flow Item/s.");
                if (failedCount > 0)
                {
                    SendToast("Delete Work Flow Items", $"Could not delete {failedCount} Work Flow Item/s.");
                }
            }
            catch (Exception ex)
            {
                AddError(ex);
                SendToast("Delete Work Flow Items Error", "Could not delete all Work Flow Items - Please try again later");
            }

            HideBusy();
        }

        // The result reports whether the user confirmed, not whether the deletions succeeded.
        return await Task.FromResult(accept);
    }

    public async Task FilterProjectsAsync()
    {
        // The first project entry works as a select-all option: when it is checked, Data is
        // restored to the full original list and ResetFilters is left as it was.
        if (Projects.FirstOrDefault().UX.IsChecked)
        {
            Data = _originalData.ToObservableCollection();
            return;
        }

        ResetFilters = true;
        var selectedProjects = Projects.Where(p => p.UX.IsChecked).Select(p => p.Id).ToList();

        Data = OriginalData.Where(w => selectedProjects.Contains(w.Project.Id)).ToObservableCollection();
        await Task.FromResult(true);
    }

    public async Task FilterServicesAsync()
    {
        if (Services.FirstOrDefault().UX.IsChecked)
        {
            Data = _originalData.ToObservableCollection();
            return;
        }

        ResetFilters = true;
        var selectedServices = Services.Where(s => s.UX.IsChecked).Select(s => s.Id).ToList();

        // An item is matched on ServiceId when that is set, and otherwise on the Id of its Service
        // object.
        Data = OriginalData.Where(w => selectedServices.Contains(w.ServiceId ?? w.Service.Id)).ToObservableCollection();
        await Task.FromResult(true);
    }

    public async Task FilterUsersAsync()
    {
        if (Users.FirstOrDefault().UX.IsChecked)
        {
            Data = _originalData.ToObservableCollection();
            return;
        }

        ResetFilters = true;
        var selectedUsers = Users.Where(u => u.UX.IsChecked).Select(u => u.Id).ToList();

        // Once a user filter applies, items with no user are excluded.
        Data = OriginalData.Where(w => w.User != null && selectedUsers.Contains(w.User.Id)).ToObservableCollection();
        await Task.FromResult(true);
    }

    public override async ValueTask DisposeAsync(bool forceGC = false)
    {
        // The timer is cancelled before the collections are cleared and set to null, so no further
        // ticks run during disposal.
        updateTimer?.Cancel();
        KanBanSummary?.Clear();
        KanBanSummary = null;

        ProjectRoles?.Clear();
        ProjectRoles = null;

        await base.DisposeAsync(forceGC).ConfigureAwait(false);
    }
}

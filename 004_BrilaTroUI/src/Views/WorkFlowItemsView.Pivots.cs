/*
 * Shows workflow items on a page with two pivots, one holding a grid view and one a kanban view.
 * Navigation loads the view model, starts its background tasks, and then selects the starting
 * pivot from the user's saved workflow view preference. Each change of SelectedPivot creates that
 * pivot's child view the first time, binds it to this page's view model and sets IsKanBan. Filter
 * changes on the navigation object run the reset check, and some of them also reload the work
 * queue. Disposal disposes both child views before the base page, then clears the pivot contents.
 */
using BrilaTro.API;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.Helpers;
using BrilaTro.UI.ViewModels;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using System;
using System.Threading.Tasks;
using static DorsaFen.Utilities;

namespace BrilaTro.UI.Views;
public sealed partial class WorkFlowItemsView : WorkFlowItemsViewX
{
    /// <summary>
    /// A child view is created only when its pivot is first selected, and it is kept for reuse
    /// until disposal.
    /// </summary>
    WorkFlowKanbanView? vwKanban = null;
    WorkFlowGridView? vwHierarchy = null;

    public WorkFlowItemsView()
    {
        this.Initialize(InitializeComponent);
    }

    public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, WorkItemsNavigation n)
    {
        await VM.LoadAsync(n);
        VM.StartBackgroundTasks();
        // LoadView runs after the awaited load, so the pivot change handler it triggers works on a
        // loaded view model.
        LoadView();
    }

    public override void OnVMPropertyChanged(object sender, string PropertyName)
    {
        if (PropertyName == "SelectedPivot")
        {
            if (VM.SelectedPivot.Equals(pvtGrid))
            {
                VM.SetBusy("Loading Grid...");

                if (vwHierarchy == null)
                {
                    vwHierarchy = new WorkFlowGridView();
                    pvtGrid.Content = vwHierarchy;
                }
                // The child is bound to this page's view model only while its own navigation
                // parameter is still null.
                if (vwHierarchy is not null && vwHierarchy.VM.NavigationParameter is null)
                    vwHierarchy.SetVM(VM);

                VM.IsKanBan = false;
                VM.HideBusy();
            }
            else if (VM.SelectedPivot.Equals(pvtKanban))
            {
                VM.SetBusy("Loading KanBan...");

                if (vwKanban == null)
                {
                    vwKanban = new WorkFlowKanbanView();
                    pvtKanban.Content = vwKanban;
                }
                if (vwKanban is not null && vwKanban.VM.NavigationParameter is null)
                    vwKanban.SetVM(VM);

                VM.IsKanBan = true;
                VM.HideBusy();
            }

            // Command availability is re-queried after the pivot content and IsKanBan have been
            // updated.
            VM.CommandChangeCanExecute();
        }

        base.OnVMPropertyChanged(sender, PropertyName);
    }
    void LoadView()
    {
        // Any preference other than DataGrid opens the kanban pivot.
        if (VM.UserPreferences.WorkflowPreferences.WorkflowView == WorkflowView.DataGrid)
        {
            VM.SelectedPivot = pvtGrid;
        }
        else
        {
            VM.SelectedPivot = pvtKanban;
        }
    }
    public override async Task OnNavigationPropertyChangedAsync(object sender, string PropertyName)
    {
        await base.OnNavigationPropertyChangedAsync(sender, PropertyName);

        switch (PropertyName)
        {
            case "WorkItemTypeFilter":
            case "WorkItemMethodFilter":
            case "WorkItemStatusFilter":
            case "WorkItemActionFilter":
                // For these four filters the work queue is reloaded after the reset check, while
                // changes to the start or end bound only run the reset check.
                VM.CheckResetFilters();
                await VM.LoadWorkQueueAsync(true, true);
                break;
            case nameof(WorkItemsNavigation.FilterEnd):
            case nameof(WorkItemsNavigation.FilterStart):
                VM.CheckResetFilters();
                break;
            default:
                break;
        }

       
    }

    private void Expander_Expanded(object sender, EventArgs e)
    {
        // The handler is synchronous, so the summary load is started through Await.
        DorsaFen.Utilities.Await(VM.LoadSummaryDataAsync());
    }


    public override async ValueTask DisposeAsync(bool forceGC = false)
    {
        // After disposal the pivot contents and both fields are cleared, so a later pivot
        // selection builds new child views.
        if (vwKanban != null)
            await vwKanban.DisposeAsync(forceGC);

        if (vwHierarchy != null)
            await vwHierarchy.DisposeAsync(forceGC);

        await base.DisposeAsync(forceGC).ConfigureAwait(true);

        pvtKanban.Content = null;
        pvtGrid.Content = null;

        vwHierarchy = null;
        vwKanban = null;
    }
}

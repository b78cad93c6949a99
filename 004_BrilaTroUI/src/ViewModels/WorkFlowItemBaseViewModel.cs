/*
 * Loads the list of workflow reason options for the selected work item and exposes them for
 * binding. LoadReasonDatasetAsync resolves the item's service from the cached projects or the
 * server. It then fetches the reason dataset for that service, and moves on to the parent service
 * whenever reasons are not enabled or no dataset is found. LoadWorkflowReasons turns the dataset
 * rows into reason view models, fills WorkflowReasons and selects the first one. DisposeAsync
 * clears this state before base disposal.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.UI.Controls;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml.Controls;
using Syncfusion.UI.Xaml.Grid;
using Syncfusion.UI.Xaml.TreeGrid;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.UI.ViewModels
{
    [Bindable]
    public partial class WorkFlowItemBaseViewModel : BaseSelectedViewModel<WorkItemViewModel, WorkFlowItemBaseNavigation>
    {

        /// <summary>
        /// The [ObservableProperty] fields generate bindable properties with change notification,
        /// such as TargetUser and SelectedRole.
        /// </summary>
        [ObservableProperty] private UserViewModel _targetUser;

        [ObservableProperty] private GroupRoleType? _selectedRole;

        [ObservableProperty] private CustomDataSet _workflowReasonDataSet;

        [ObservableProperty] private WorkflowReasonViewModel _selectedWorkflowReason;

        /// <summary>
        /// Set to true once a reason dataset has loaded; nothing shown here sets it back to false.
        /// </summary>
        [ObservableProperty] private bool _isReasonCodeEnabled;
        
        [ObservableProperty] private ObservableCollection<GroupRoleType> _selectedRoles = new ObservableCollection<GroupRoleType>();

        public async Task LoadReasonDatasetAsync(int? serviceId = null)
        {
            {
                SetBusy("Loading reason options...");
                // Nothing identifies a service, so there is nothing to look up. The busy indicator
                // is hidden before returning.
                if (SelectedItem?.Service == null && SelectedItem?.ServiceId == null && !serviceId.HasValue)
                {
                    HideBusy();
                    return;
                }
                var service = SelectedItem.Service;
                if (serviceId != null)
                {
                    // The cached project is matched by the current service's ProjectId, or by the
                    // item's project if there is none. The child service is looked up by the
                    // requested id, and the server is asked only on a cache miss.
                    service = BrilaTro.Tools.GetChild(Context.Projects?.FirstOrDefault(p => p.Id == (service?.ProjectId ?? SelectedItem.Project?.Id))
                        ?.Services, serviceId);
                    if (service == null)
                        service = await Context.GetServiceAsync(serviceId);
                }
                else
                if (service == null && SelectedItem.ServiceId != null)
                {
                    service = BrilaTro.Tools.GetChild(Context.Projects?.FirstOrDefault(p => p.Id == SelectedItem.Project?.Id)
                        ?.Services, SelectedItem.ServiceId);
                    if (service == null)
                        service = await Context.GetServiceAsync(SelectedItem.ServiceId);
                }

                // Stops the walk when the requested service can't be resolved or names itself as
                // its own parent. Without this, the recursion below could repeat forever on the
                // same id.
                if (serviceId != null && (service == null || service.ParentId == serviceId))
                {
                    HideBusy();
                    return;
                }

                try
                {
                    // When reasons are not enabled at this level, the search moves to the parent
                    // service, if there is one. Example: for service C with parent B and
                    // grandparent A, a disabled C leads to a call with B, then possibly A.
                    var isStandAlone = await BrilaTro.Common.Tools.IsWorkflowReasonEnabledAsync(Context, service?.ServiceTypeId, serviceId);
                    if (!isStandAlone)
                    {
                        if (service?.ParentId != null)
                            await LoadReasonDatasetAsync(service?.ParentId);
                        HideBusy();
                        return;
                    }

                    // Looks up the dataset named "WorkFlowReasonDataSet" for the project and the
                    // resolved service id, or the requested id if no service was resolved.
                    var response = await Context.DataSetClient.GetByNameAsync(SelectedItem.Project?.Id,
                        service?.Id ?? serviceId, "WorkFlowReasonDataSet", true);
                    // A 2xx reply with a dataset fills the reasons. A 2xx reply with no dataset,
                    // or a 404, tries the parent instead. Any other status code leaves the current
                    // state unchanged.
                    if (response.StatusCode >= 200 && response.StatusCode < 300)
                    {
                        if (response.Result != null)
                        {
                            WorkflowReasonDataSet = response.Result;
                            LoadWorkflowReasons(WorkflowReasonDataSet);
                            IsReasonCodeEnabled = true;
                        }
                        else
                        {
                            if (service?.ParentId != null)
                                await LoadReasonDatasetAsync(service?.ParentId);
                        }
                    }
                    else if (response.StatusCode == 404)
                    {
                        if (service?.ParentId != null)
                            await LoadReasonDatasetAsync(service?.ParentId);
                    }
                }
                catch (SwaggerException ex)
                {
                    // A 404 or 500 from the client is treated like "not defined here" and falls
                    // through to the parent. Other status codes are logged and reported to the
                    // user.
                    if (ex.StatusCode != 404 && ex.StatusCode != 500)
                    {
                        AddError(ex);
                        SendException("Load Reason Dataset", "A server side error occurred, please see the error log for more information.");

                    }
                    else
                        if(ex.StatusCode == 404 || ex.StatusCode == 500)
                        {
                            if (service?.ParentId != null)
                                await LoadReasonDatasetAsync(service?.ParentId);
                        }
                }
                catch (Exception ex)
                {
                    AddError(ex);
                    SendException("Load Reason Dataset", "An error occurred, please see the error log for more information.");

                }

                // Each recursion level calls SetBusy on entry and hides the busy indicator here on
                // its own way out.
                HideBusy();
            }
        }


        /// <summary>
        /// Replaces WorkflowReasons with a new collection on every call. Each row's Id, Code, Name
        /// and Description come from the columns whose definition names match case-insensitively.
        /// </summary>
        private void LoadWorkflowReasons(CustomDataSet workflowReasonDataset)
        {
            if (workflowReasonDataset == null)
                return;


            WorkflowReasons = new ObservableCollection<WorkflowReasonViewModel>();
            foreach (var item in workflowReasonDataset.Data)
            {
                var reason = new WorkflowReasonViewModel
                {
                    KeyId = item.KeyId,
                    Id = item.FindValue(workflowReasonDataset.Definitions
                        .FirstOrDefault(d =>
                            d.Name.Equals("Id", StringComparison.OrdinalIgnoreCase))).Value,
                    Code = item.FindValue(workflowReasonDataset.Definitions
                        .FirstOrDefault(d => d.Name.Equals("Code", StringComparison.OrdinalIgnoreCase))).Value,
                    Name = item.FindValue(workflowReasonDataset.Definitions
                        .FirstOrDefault(d =>
                            d.Name.Equals("Name", StringComparison.OrdinalIgnoreCase))).Value,
                    Description = item.FindValue(workflowReasonDataset.Definitions
                        .FirstOrDefault(d => d.Name.Equals("Description", StringComparison.OrdinalIgnoreCase)))
                        .Value
                };

                WorkflowReasons.Add(reason);
            }

            // An empty dataset leaves SelectedWorkflowReason null.
            SelectedWorkflowReason = WorkflowReasons.FirstOrDefault();
        }

        /// <summary>
        /// Drops the role, dataset and reason references before the base class finishes disposal.
        /// </summary>
        public override async ValueTask DisposeAsync(bool forceGC = false)
        {
            SelectedRole = null;
            WorkflowReasonDataSet = null;
            WorkflowReasons = null;
            await base.DisposeAsync(forceGC);
        }



    }
}

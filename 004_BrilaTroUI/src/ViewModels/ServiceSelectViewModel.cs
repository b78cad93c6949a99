/*
 * Lets the user pick a service (a parameter definition) from a list grouped by service type name,
 * filled either from a collection the caller passes in or from the project client. Both loaders
 * set Project, replace Data and then rebuild GroupedData from Data, so GroupedData always reflects
 * the latest Data. Group names come from Context.ServiceTypes by id. User selection goes through
 * OnSelectionChanged into SelectedPD, and "Cancel" is always enabled and does nothing here.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using Microsoft.UI.Xaml.Data;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;


namespace BrilaTro.UI.ViewModels
{
    [Bindable]
    public partial class ServiceSelectViewModel : BaseDataViewModel<ParameterDefViewModel, BaseNavigationParameter>
    {

        public ServiceSelectViewModel() : base()
        {
            Title = "Services";
            AutoTriggerSelectedItemOnDataSet = false;
            FilterSelectedItemChanges = false; // Important to avoid the hanging on admin side
        }


        [ObservableProperty]
        API.ProjectViewModel _project;

        [ObservableProperty]
        string _info = "Select a service";

        [ObservableProperty]
        List<ServiceGroup> _groupedData = [];

        [ObservableProperty]
        ParameterDefViewModel? _selectedPD;

        public override void OnSelectionChanged(in ParameterDefViewModel item)
        {
            base.OnSelectionChanged(in item);
            // A null item, such as a cleared selection, leaves SelectedPD holding the previous
            // pick instead of clearing it.
            if (item == null)
                return;

            SelectedPD = item;
        }

        public void LoadServices(API.ProjectViewModel project, ObservableCollection<ParameterDefViewModel> filter, int? excludeId = null, bool onlyroot = true, string? info = null)
        {
            Project = project;

            // An entry is kept when it is a root (ParentId null) or onlyroot is false, and its Id
            // differs from excludeId; a null excludeId excludes nothing. With onlyroot true and
            // excludeId 5, a root with Id 5 and any child are dropped, and a root with Id 8 stays.
            Data = new ObservableCollection<ParameterDefViewModel>(filter.Where(f => (!onlyroot || f.ParentId == null) && ((excludeId == null) || (!(f.Id == excludeId)))));

            // This is assigned even when info is null, which replaces the default "Select a
            // service" prompt.
            Info = info;

            GroupedData = [.. Data.GroupBy(st => GetGroup(st.ServiceTypeId))
                                  .Select(g => new ServiceGroup(new ServiceGroupDetail(g.Key), g.ToObservableCollection()))];
        }

        public async Task LoadServicesAsync(API.ProjectViewModel project, int? stpdid = null, string? enginefilter = null, string? info = null, bool excludeSelf = false)
        {
            Project = project;

            var resp = await Context.ProjectClient.GetServicesAsync(CurrentUserId, Project.Id, null, enginefilter);

            if (stpdid is not null)
            {
                // If pd is null, pd?.Children.Count is null rather than 0, so no hierarchy is
                // fetched and Tools.GetServices receives null.
                var pd = Persistence?.GetService(project, stpdid);
                if (pd?.Children.Count == 0)
                {
                    pd = await Context.GetProjectsParamDefHierarchyAsync(project.Id, stpdid.Value, false, false);
                }
                Data = Tools.GetServices(pd, resp.Result);

                // When excludeSelf is set, the service that stpdid points at is removed, leaving
                // only the entries Tools.GetServices added around it.
                if (excludeSelf && Data.Contains(pd))
                {
                    Data.Remove(pd);
                }
            }
            else
            {
                Data = resp.Result;
            }

            GroupedData = Data.GroupBy(st => GetGroup(st.ServiceTypeId))
                                  .Select(g => new ServiceGroup(new ServiceGroupDetail(g.Key), g.ToObservableCollection()))
                                  .ToList();
            Info = info;
        }

        public void SetSelectedById(int? pdId)
        {
            // No match gives a null SelectedItem, which clears the selection.
            SelectedItem = Data.FirstOrDefault(d => d.Id == pdId);
        }

        private string GetGroup(int ServiceTypeId)
        {
            // Ids missing from ServiceTypes, or a null ServiceTypes, all fall into one "Unknown"
            // group.
            return Context.ServiceTypes?.FirstOrDefault(st => st.Id == ServiceTypeId)?.Name ?? "Unknown";
        }

        public override bool CanCommandAction(in string p)
        {
            return p switch
            {
                "Cancel" => true,
                _ => base.CanCommandAction(p),
            };
        }

        public override async Task CommandActionAsync(string p)
        {
            switch (p)
            {
                // Handled locally, so the base command handling is skipped for "Cancel".
                case "Cancel":
                    break;
                default:
                    await base.CommandActionAsync(p);
                    break;

            }
        }


    }
}

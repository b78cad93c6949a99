/*
 * Backs a service-type list. It loads service types for an engine filter and keeps them in Data,
 * and it groups the non-disabled ones by Group for display. Selecting a type builds a
 * ServiceConfiguration parameter definition from it. LoadServicesAsync records the filter and
 * dependent service, and RefreshAsync reloads with them later. Edit commands require admin rights
 * or a servicetype permission. Saving runs two confirmed passes: service types first, then their
 * charges, which need the saved types' Ids.
 */
using BrilaTro.Common.Views;
using BrilaTro.Core.Controls;
using BrilaTro.Core.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.Helpers;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections.ObjectModel;
using System.IO.Pipes;
using System.Linq;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using System.ComponentModel;
using static System.Net.WebRequestMethods;
using BrilaTro.Common.Converters;
using BrilaTro.API;
using BrilaTro.API.Messages;
using DorsaFen;
using System.Security.Policy;
using CommunityToolkit.Mvvm.Input;

namespace BrilaTro.Common.ViewModels
{
    [Microsoft.UI.Xaml.Data.Bindable]
    public class ServiceTypesViewModel : BaseDataViewModel<ServiceTypeViewModel, ServiceTypesNavigation>
    {
        private API.ProjectViewModel _project;
        /// <summary>
        /// Dependent and EngineFilter hold the last arguments given to LoadServicesAsync, so that
        /// RefreshAsync can repeat the same query.
        /// </summary>
        private ParameterDefViewModel _dependent;
        private string _engineFilter;
        private ParameterDefViewModel _selectedPD;
        public RelayCommand<ServiceTypeViewModel> ServiceChargesCommand { get; set; }
        /// <summary>
        /// Replaced only when LoadServicesAsync receives a non-null info.
        /// </summary>
        private string _info = "Please choose the service you want to add";
        private ObservableCollection<ServiceTypesGroup> _groupedData = new();
        public ServiceTypesViewModel()
        {
            Title = "Services";
            AutoTriggerSelectedItemOnDataSet = false;
            FilterSelectedItemChanges = false;
            ServiceChargesCommand = new RelayCommand<ServiceTypeViewModel>(ViewServiceCharges);
        }

        public API.ProjectViewModel Project { get => _project; set => SetProperty(ref _project, value); }
        public string Info { get => _info; set => SetProperty(ref _info, value); }
        public ObservableCollection<ServiceTypesGroup> GroupedData { get => _groupedData; set => SetProperty(ref _groupedData, value); }
        public ParameterDefViewModel Dependent { get => _dependent; set => SetProperty(ref _dependent, value); }
        public string EngineFilter { get => _engineFilter; set => SetProperty(ref _engineFilter, value); }
        public ParameterDefViewModel SelectedPD { get => _selectedPD; set => SetProperty(ref _selectedPD, value); }

        /// <summary>
        /// A null item leaves the previous SelectedPD in place. Without a project the definition
        /// gets ProjectId 0.
        /// </summary>
        public override void OnSelectionChanged(in ServiceTypeViewModel item)
        {
            base.OnSelectionChanged(in item);

            if (item == null) return;
            SelectedPD = new ParameterDefViewModel() { ProjectId = Project?.Id ?? 0, Name = item.Name, Description = item.Description, Category = ParameterDefinitionCategory.ServiceConfiguration, ValueType = BrilaTro.API.ValueType.ServiceType, ServiceTypeId = item.Id };
        }

        public override async Task RefreshAsync(bool checkUnsaved = true)
        {
            await base.RefreshAsync(checkUnsaved);

            // Skips reloading while unsaved changes remain, so pending edits are not replaced by
            // fresh server data.
            if (UnsavedChanges)
            {
                return;
            }

            await LoadServicesAsync(Project, EngineFilter, Dependent);
        }
        public async Task LoadServicesAsync(API.ProjectViewModel project, string enginefilter, ParameterDefViewModel dependentservice = null, string info = null)
        {
            // Busy is set before the try block, and the finally block hides it even if fetching
            // throws. Omitting dependentservice sets Dependent to null; it does not keep the
            // previous value.
            this.SetBusy();
            try
            {
            if (info != null) Info = info;
            EngineFilter = enginefilter;
            Dependent = dependentservice;

            var list = await Context.GetServiceTypesAsync(enginefilter);

            LoadServices(project, list);
            }
            finally
            {
                this.HideBusy();
            }
        }

        /// <summary>
        /// Data holds every fetched type, disabled ones included, while GroupedData leaves DISABLED
        /// types out. Groups appear in the order their key first occurs. For example, types in
        /// groups X, Y, X give group X with two items, then group Y with one.
        /// </summary>
        public void LoadServices(API.ProjectViewModel project, ObservableCollection<ServiceTypeViewModel> services)
        {
            Project = project;
            Data = new ObservableCollection<ServiceTypeViewModel>(services);
            GroupedData =
            (from st in Data where st.Status != ServiceTypeStatus.DISABLED group st by st.Group into g select new ServiceTypesGroup(g.Key, g.ToObservableCollection())).ToObservableCollection();
        }

        /// <summary>
        /// Admin rights, "servicetype.manage" or "servicetype.admin" each unlock the editing and
        /// charge commands. "Cancel" is always allowed, and "Bundles" and any other command defer
        /// to the base class.
        /// </summary>
        public override bool CanCommandAction(in string p)
        {
            var hasrights = Context.IsAdmin();

            switch (p)
            {
                case "New":
                case "Update":
                case "Delete":
                case "Save":
                case "AllCharges":
                case "Charges":
                    return hasrights || Context.UserHasPermission("servicetype.manage") || Context.UserHasPermission("servicetype.admin");
                case "Bundles":
                    return base.CanCommandAction(in p);

                case "Cancel": return true;
                default: break;
            }
            return base.CanCommandAction(in p);
        }


        public override async Task CommandActionAsync(string p)
        {
            switch (p)
            {
                case "Save":
                    // Service types are saved first; a created one takes the Id the server gave it,
                    // which its new charges need below.
                    await ConfirmAndSaveEditorChangesAsync("Save Service Type Changes", async (l, r) => r.Id = (await Context.ServiceTypeClient.CreateAsync(r)).Result.Id,
                                                                                           (l, r) => Context.ServiceTypeClient.UpdateAsync(r),
                                                                                           (l, r) => Context.ServiceTypeClient.DeleteAsync(r.Id));

                    // Every charge flagged New takes its owning type's Id, whether that type was
                    // just created or already existed.
                    foreach (var st in Data)
                    {
                        foreach (var c in st.Charges)
                        {
                            if (c.EditableValueState.HasFlag(EditableState.New))
                            {
                                c.ServiceTypeId = st.Id;
                            }
                        }
                    }
                    // Only charges that IsChanged reports are saved, under a separate confirmation.
                    await ConfirmAndSaveEditorChangesAsync("Save Changes to Charges", Data.SelectMany(st => st.Charges.Where(IsChanged)).ToList(),
                        (cl, cr) => Context.ServiceTypeClient.CreateChargeAsync(cr),
                        (cl, cr) => Context.ServiceTypeClient.UpdateChargeAsync(cr),
                        (cl, cr) => Context.ServiceTypeClient.DeleteChargeAsync(cr.Id));
                    // The charge pass passes the filtered charge list itself, while the
                    // service-type pass relies on the base class's own edited items.
                    break;

                case "AllCharges":
                    // Uses UserId when set, otherwise the current user.
                    Push<ServiceTypeChargesPage, ServiceTypeChargesNavigation>(new ServiceTypeChargesNavigation(UserId ?? CurrentUserId));
                    break;
                default:
                    await base.CommandActionAsync(p);
                    break;
            }
            // Runs after every command, including those handled by the base class.
            HideBusy();
        }

        /// <summary>
        /// Opens the charges page in a tab with the chosen type preset. A null selection passes a
        /// null ServiceType.
        /// </summary>
        public void ViewServiceCharges(ServiceTypeViewModel? selectedItem)
        {
            PushTab<ServiceTypeChargesPage, ServiceTypeChargesNavigation>(new ServiceTypeChargesNavigation(UserId ?? CurrentUserId) { ServiceType = selectedItem });
        }
    }
}

/*
 * Hosts the editing of one custom data set. LoadAsync finds the data set definition (carried by
 * the navigation, fetched by its id, or picked by the user through project, service and field),
 * fills in the missing project and service, then passes everything to the embedded data set
 * control through LoadDataSetAsync. The control's Save command comes back through
 * DataTypeVM_OnCommandAction to CommandActionAsync, which saves through the control and notifies
 * the host's listeners. SyncDataSetAsync and SaveDataSetForResultAsync call the server clients
 * directly. DisposeAsync releases the control, then its wrapper, then the base.
 */
using System;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Core.ViewModels;
using BrilaTro.Core.Views;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.Logging;
using WinUIEx;

namespace BrilaTro.UI.ViewModels
{
    [Microsoft.UI.Xaml.Data.Bindable]
    public partial class DataSetViewModel : BasePersistenceSelectedViewModel<CustomDataSet, DataSetNavigation>
    {
        /// <summary>
        /// Wraps the data set control; loading and saving act only when its DataTypeVM is a
        /// DataSetDataTypeViewModel&lt;BaseParamDefNavigation&gt;.
        /// </summary>
        [ObservableProperty] private GenericDataTypeViewModel _genericDataTypeVM;

        [ObservableProperty]
        private bool _canContainCode;

        /// <summary>
        /// Like CanContainCode, this value is copied onto the control each time LoadDataSetAsync
        /// runs.
        /// </summary>
        [ObservableProperty] private bool _addNewRowAbove;
        public DataSetViewModel()
        {
            Title = "Data Set";
        }


        public override async Task LoadAsync(DataSetNavigation n)
        {
            SetBusy("Loading Dataset...");
            if (n.IsLaunchUri())
                await n.ProcessLaunchUriAsync(Context);
            await base.LoadAsync(n);
            // The data set is its definition: the one the navigation carries, else the one its id
            // names, else (from the menu) one the user picks.
            var datasetPD = NavigationParameter.DatasetPD
                ?? (NavigationParameter.DataSetId == null
                    ? await PickDataSetAsync()
                    : (await Context.ParamDefClient.GetAsync(NavigationParameter.DataSetId))?.Result);
            // No definition (a picker was cancelled or the id lookup gave no result) ends the load
            // with the busy indicator cleared and nothing loaded.
            if (datasetPD == null)
            {
                HideBusy();
                return;
            }
            if (NavigationParameter.Project == null)
            {
                // The project is looked up for UserId, falling back to the current user when
                // UserId is null.
                NavigationParameter.Project =
                    await Context.GetProjectAsync(UserId ?? CurrentUserId, datasetPD.ProjectId);
            }

            // A service id already on the navigation is kept; only a missing one is taken from the
            // definition.
            NavigationParameter.ServiceId ??= datasetPD.ServiceId;
            if (Service == null)
            {
                var service = await Context.GetServiceAsync(datasetPD.ServiceId);
                // With no Persistence the service is fetched but not stored.
                Persistence?.UpdateServiceByInstance(_instanceId, service);
            }
            await LoadDataSetAsync(datasetPD);
            HideBusy(); 
        }

        /// <summary>
        /// The optional arguments only fill gaps: a project, service or definition already present
        /// is kept, although InfoMessage always shows pd's name.
        /// </summary>
        public async Task LoadDataSetAsync(ParameterDefViewModel pd, API.ProjectViewModel project = null,
            ParameterDefViewModel stpd = null)
        {
            
            if (NavigationParameter.Project == null)
            {
                NavigationParameter.Project = project;
            }
            if (Service == null)
            {
                Persistence?.UpdateServiceByInstance(_instanceId, stpd);
            }

            if (NavigationParameter.DatasetPD == null)
            {
                NavigationParameter.DatasetPD = pd;
            }

            InfoMessage = $"Use this feature to manage {pd?.Name}.";
            if (GenericDataTypeVM.DataTypeVM is DataSetDataTypeViewModel<BaseParamDefNavigation> dsdtvm)
            {
                dsdtvm.SetBusy("Loading Dataset...");
                dsdtvm.NavigationParameter.Project = NavigationParameter.Project;
                dsdtvm.NavigationParameter.ServiceId = NavigationParameter.ServiceId;
                dsdtvm.NavigationParameter.ForceSimpleView = NavigationParameter.ForceSimpleView;
                dsdtvm.AddNewRowAbove = AddNewRowAbove;
                dsdtvm.CanContainCode = CanContainCode;
                dsdtvm.CanManageFields = NavigationParameter.CanManageFields;
                // The control's Save reaches the host, which saves the set and tells its listeners.
                dsdtvm.OnCommandAction -= DataTypeVM_OnCommandAction;
                dsdtvm.OnCommandAction += DataTypeVM_OnCommandAction;
                dsdtvm.SetPD(NavigationParameter.DatasetPD);
                await dsdtvm.LoadDataSetDataAsync();
                // SelectedItem is set after the data has loaded, so it holds the loaded set.
                SelectedItem = dsdtvm.DataSet;
                dsdtvm.RaisePropertyChanged("Service");
                dsdtvm.HideBusy();
            }

            await Task.FromResult(true);
        }

        /// <summary>
        /// From the menu no data set is named: a project (unless given), a service (unless given),
        /// then one of the service's data set fields is picked.
        /// </summary>
        private async Task<ParameterDefViewModel> PickDataSetAsync()
        {
            var project = NavigationParameter.Project
                ?? (await Tools.PickProjectAsync(Context.Projects ?? await Context.GetProjectsAsync(UserId ?? CurrentUserId), "Please select the project of the data set")).project;
            var serviceId = NavigationParameter.ServiceId
                ?? (project == null ? null : (await BrilaTro.Common.Tools.PickServiceAsync(project.Services, "Please select the service of the data set", false)).service?.Id);
            // A cancelled project or service picker leaves serviceId null, and no data set is
            // returned.
            if (serviceId == null)
                return null;
            var service = (await Context.ParamDefClient.GetHierachyAsync(project.Id, serviceId, vts: [API.ValueType.DataSet])).Result;
            // Only DataSet nodes are kept, at any depth; when exactly one is found it is returned
            // without asking the user.
            var datasets = Tools.GetAllChildren(service, (pd, depth) => pd.ValueType == API.ValueType.DataSet);
            return datasets.Count == 1 ? datasets[0] : await BrilaTro.Common.Tools.PickParamDefAsync(new(datasets), "Please select the data set");
        }

        public async Task SyncDataSetAsync()
        {
            SetBusy("Syncing dataset...");
            try
            {
                var syncDataPD = await Context.DataSetClient.SyncAsync(NavigationParameter.Project?.Id, NavigationParameter.ServiceId,
                    NavigationParameter.DatasetPD?.Id, true, true);
                // Any 2xx status counts as success; other codes are reported with their value, and
                // exceptions are reported and recorded instead of rethrown, so the busy indicator
                // is always hidden.
                if (syncDataPD.StatusCode is >= 200 and <= 299)
                {
                    SendToast("Sync DataSet",
                        "Dataset successfully synchronized with categories");
                }
                else
                {
                    SendError("Sync DataSet",
                        $"Could not synchronise dataset: {syncDataPD.StatusCode}");
                }
            }
            catch (Exception eee)
            {
                SendException("Sync DataSet", $"Could not synchronise dataset: \n{eee}");
                AddError(eee);
            }

            HideBusy();
        }

        public override async Task RefreshAsync(bool checkUnsaved = true)
        {
            await base.RefreshAsync(checkUnsaved);
        }

        public override async Task CommandActionAsync(string p)
        {
            // Only "Save" is handled here; every other command goes to the base class.
            if (p == "Save")
            {
                await SaveDataSetAsync();
            }
            else
            {
                await base.CommandActionAsync(p);
            }
        }

        private void DataTypeVM_OnCommandAction(object sender, string p)
        {
            // The control's other commands are ignored. The task is not awaited, so the event
            // handler returns at once.
            if (p == "Save")
                _ = CommandActionAsync(p);
        }

        public async Task SaveDataSetAsync()
        {
            // Saving happens only when the control is present and the definition has a positive
            // Id.
            if (GenericDataTypeVM.DataTypeVM is DataSetDataTypeViewModel<BaseParamDefNavigation> dsdtvm &&
                NavigationParameter.DatasetPD.Id > 0)
            {
                var resultSave = await dsdtvm.SaveAsync(false);

                if (resultSave)
                {
                    // Listeners are told only when the control reports a successful save.
                    TriggerOnSave(dsdtvm.DataSet);
                }
            }
        }

        public async Task<bool> SaveDataSetForResultAsync()
        {
            if (GenericDataTypeVM.DataTypeVM is DataSetDataTypeViewModel<BaseParamDefNavigation> dsdtvm &&
                NavigationParameter.DatasetPD.Id > 0)
            {
                // The definition is updated first and the data is saved after it. The result is
                // true only if both succeed: an update that returns 404 gives false even when the
                // data save that follows still succeeds.
                var resultUpdate =
                    await Context.ParamDefClient.UpdateAsync(dsdtvm.PD);
                var resultSave = await dsdtvm.SaveAsync(false);
                return resultUpdate.StatusCode is >= 200 and <= 299 ? resultSave : false;
            }

            return false;
        }

        public override async ValueTask DisposeAsync()
            {
                // The control is disposed before its wrapper, and the base is disposed last.
                if (GenericDataTypeVM?.DataTypeVM is DataSetDataTypeViewModel<BaseParamDefNavigation> vm)
                {
                    await vm.DisposeAsync();
                }
                if (GenericDataTypeVM != null)
                {
                    await GenericDataTypeVM.DisposeAsync();
                    
                }
                await base.DisposeAsync(true);
            }
    }
}

/*
 * Backs a page that shows one service of a project. The service is never stored here: it is looked
 * up again from Persistence on each read, by this view's instance id and the navigation's
 * ServiceId. Code that changes the service raises a Service change so bindings read it again.
 * Loading runs the base project load, then an optional summary, then the preview documents and
 * their images, built from the current service. Service references are resolved to their actor
 * child, or the user is asked to pick a service, which is created as the dependency. Before/after
 * process-execution flags are kept as Boolean settings under a named container child.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Helpers;
using DorsaFen;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml.Controls;
using ValueType = BrilaTro.API.ValueType;
using DocumentViewModel = BrilaTro.API.DocumentViewModel;
using DocumentDataViewModel = BrilaTro.Common.ViewModels.DocumentDataViewModel;

namespace BrilaTro.UI.ViewModels
{
    /// <summary>
    /// View model for a single service, generic over the navigation type, which must derive from
    /// BaseServiceNavigation and have a parameterless constructor.
    /// </summary>
    public class BaseServiceViewModel<TNav> : BaseProjectViewModel<TNav>
        where TNav : BaseServiceNavigation, new()
    {
        /// <summary>
        /// Preview documents returned by the document client; LoadPreviewImagesAsync reads them to
        /// build Previews.
        /// </summary>
        private ObservableCollection<DocumentViewModel> _previewdocs = new();
        private DocumentViewModel _selectedpreviewdoc;
        private ObservableCollection<DocumentDataViewModel> _previews = new();
        private DocumentDataViewModel _selectedPreview;
        /// <summary>
        /// One entry per Availability value, filled once in the constructor.
        /// </summary>
        private List<KeyValueCheckPair<Availability, string>> _availabilities;

        public BaseServiceViewModel()
        {
            // Enum values are listed once, when the view model is created, not on each load.
            Availabilities = Utilities.GetEnumKeyValues<Availability>();
        }

        public virtual ObservableCollection<DocumentViewModel> PreviewDocs
        {
            get => _previewdocs;
            set => SetProperty(ref _previewdocs, value);
        }

        public virtual DocumentViewModel SelectedPreviewDoc
        {
            get => _selectedpreviewdoc;
            set => SetProperty(ref _selectedpreviewdoc, value);
        }

        public virtual ObservableCollection<DocumentDataViewModel> Previews
        {
            get => _previews;
            set => SetProperty(ref _previews, value);
        }

        public virtual DocumentDataViewModel SelectedPreview
        {
            get => _selectedPreview;
            set
            {
                // The field is set before the lookup so the lambda below compares against the new
                // value.
                SetProperty(ref _selectedPreview, value);
                // Keeps the document selection in step with the preview selection by DocumentId. A
                // null preview, or one whose document is not in PreviewDocs, sets
                // SelectedPreviewDoc to null.
                SelectedPreviewDoc = PreviewDocs?.FirstOrDefault(d =>
                    d.Id == _selectedPreview?.DocumentId);
            }
        }

        public List<KeyValueCheckPair<Availability, string>> Availabilities
        {
            get => _availabilities;
            set => SetProperty(ref _availabilities, value);
        }

        private bool _includeTraining;

        public bool IncludeTraining
        {
            get => _includeTraining;
            set => SetProperty(ref _includeTraining, value);
        }


        /// <summary>
        /// When Service is null both flags are false, since a lifted comparison with null is false.
        /// For example, Id 0 gives IsNewService true and IsExistingService false.
        /// </summary>
        public bool IsExistingService => Service?.Id > 0;
        public bool IsNewService => Service?.Id <= 0;

        /// <summary>
        /// Computed on every read, so changes made through Persistence only reach bindings once a
        /// Service change is raised.
        /// </summary>
        public ParameterDefViewModel Service => Persistence?.GetServiceByInstance(_instanceId, NavigationParameter?.ServiceId);

        /// <summary>
        /// Depends on Service, so it resolves to whatever service type the current service points
        /// at.
        /// </summary>
        public ServiceTypeViewModel ServiceType => Context.GetServiceType(Service?.ServiceTypeId);

        protected override void HookPersistence(int? instanceId = null, API.ProjectViewModel project = null)
        {
            // Once Persistence holds this instance, hooking again is skipped and no Service change
            // is raised.
            if (Persistence.HasInstance(_instanceId)) return;
            base.HookPersistence(instanceId, project);
            // Raised after the base hook, when the service can first be found for this instance.
            RaisePropertyChanged(nameof(Service));
        }

        public virtual void UpdateService(ParameterDefViewModel service, bool force = false)
        {
            // Does nothing when Persistence is null; force is passed through to Persistence
            // unchanged.
            Persistence?.UpdateServiceByInstance(_instanceId, service, force);
        }

        public async Task ReloadServiceAsync(bool includeSettings = true, bool includeChildren = true, bool includeCounts = false, bool raiseChanges = true, bool loadPreviews = false)
        {
            // Without a project and a service id there is nothing to query, so no reload happens.
            if (NavigationParameter.Project == null || NavigationParameter?.ServiceId == null) return;
            //ignore record version stamp when we know something might have changed. If not we will need to
            //provide version stamp and handle no results
            var service = await Context.GetProjectsParamDefHierarchiesAsync(UserId ?? CurrentUserId ?? NavigationParameter.UserId, NavigationParameter.Project.Id, NavigationParameter?.ServiceId, includeCounts: includeCounts, includeSettings: includeSettings, includeChildren: includeChildren);
            // An empty or missing result leaves the current service untouched.
            if (service == null || service.Count == 0) return;
            // The change is raised even when the caller asked not to, if the reloaded service is
            // not equal to the current one.
            raiseChanges |= !BrilaTro.Core.Tools.IsParamDefEqual(Service, service.FirstOrDefault());
            // The update is queued on the UI thread at low priority and awaited; force true
            // replaces the stored service whatever its state.
            await BrilaTro.Helpers.Tools.RunInUIThreadAsync(DispatcherQueue, async () =>
            {
                UpdateService(service.FirstOrDefault(), true);
                if (raiseChanges) RaisePropertyChanged(nameof(Service));
                await Task.FromResult(true);
            }, priority: DispatcherQueuePriority.Low);
            // The previews are built from the reloaded service, as LoadAsync builds them.
            if (loadPreviews)
                await LoadPreviewsAsync(UsageType.All, new List<DocumentDataType?> { DocumentDataType.Image, DocumentDataType.Text }, null);
        }

        /// <summary>
        /// A service reference cannot be opened itself: its ServiceActor child with value type
        /// Service is opened in its place.
        /// </summary>
        public override void OpenService(ParameterDefViewModel pd, bool loadPreviews, bool loadSummary, int? summaryServiceId)
        {
            if (pd == null) return;
            if (pd.Category == ParameterDefinitionCategory.ServiceReference)
            {
                var dependency = pd.GetChildOneLevel(null, ParameterDefinitionCategory.ServiceActor, null, ValueType.Service);
                if (dependency != null)
                    pd = dependency;
                else
                {
                    // With no such child, the dependency dialog is shown instead and the reference
                    // is not opened.
                    SelectDependencyAsync(pd).Await();
                     return;
                }
            }
            base.OpenService(pd, loadPreviews, loadSummary, summaryServiceId);
        }

        /// <summary>
        /// Same resolution as OpenService, but the dependency dialog is awaited before returning.
        /// </summary>
        public override async Task OpenServiceTabAsync(API.ProjectViewModel project, ParameterDefViewModel pd, bool loadPreviews, bool loadSummary, int? summaryServiceId, bool loadService = false)
        {
            if (pd == null) return;
            if (pd.Category == ParameterDefinitionCategory.ServiceReference)
            {
                var dependency = pd.GetChildOneLevel(null, ParameterDefinitionCategory.ServiceActor,null, ValueType.Service);
                if (dependency != null)
                    pd = dependency;
                else
                {
                    await SelectDependencyAsync(pd);
                    return;
                }
            }
            await base.OpenServiceTabAsync(project, pd, loadPreviews, loadSummary, summaryServiceId, loadService);
        }

        public async Task SelectDependencyAsync(ParameterDefViewModel pd)
        {
            // Lets the user pick a service to fill a reference that has no actor yet.
            var dlg = new ServiceTypesSelectDialog("Please select a service for the dependency");

            // The list is loaded for the current project, with the reference's default value and
            // the reference itself.
            await dlg.VM.LoadServicesAsync(SelectedItem, pd?.DefaultValue, pd);
            var result = await dlg.ShowAsync();
            // Any result other than the primary button cancels without creating anything.
            if (result != ContentDialogResult.Primary) return;

            var res = await DisplayAlertAsync("Add Dependency",
                $"Are you sure you want to use the following service {dlg.VM.SelectedPD.Name}?", "Yes", "No");
            if (!res)
                return;

            // The chosen service is created under the reference, then the page is refreshed so the
            // new child is read back.
            await CreateServiceAsync(dlg.VM.SelectedPD, pd);

            await RefreshAsync(true);
        }

        public override async Task LoadAsync(TNav n)
        {
            Debug("BaseServiceNavigation LoadAsync Start");
            SetBusy("Load service");

            await base.LoadAsync(n);
            // Only filled when the navigation did not already carry a service type.
            NavigationParameter.ServiceType ??= Context.GetServiceType(Service?.ServiceTypeId);
            if (NavigationParameter.LoadSummary) LoadSummaryAsync(NavigationParameter.SummaryServiceId);
            if (NavigationParameter.LoadPreviews)
                await LoadPreviewsAsync(UsageType.All,
                    new List<DocumentDataType?> { DocumentDataType.Image, DocumentDataType.Text }, null);

            // Raised after the base load, since Service may only now resolve for this instance.
            RaisePropertyChanged(nameof(IsNewService));
            RaisePropertyChanged(nameof(IsExistingService));
            HideBusy();
            Debug("BaseServiceNavigation LoadAsync Done");
        }

        public override void OnForceReload()
        {
            // The Service change is queued on the UI thread at low priority, before the base
            // reload runs.
            BrilaTro.Helpers.Tools.RunInUIThread(DispatcherQueue, () => { RaisePropertyChanged(nameof(Service)); },
                priority: DispatcherQueuePriority.Low);
            base.OnForceReload();
        }

        public virtual async Task LoadPreviewsAsync(UsageType usage, List<DocumentDataType?> types, int? imagesCount)
        {
            Debug("Load Preview Documents Start");

            SetBusy("Load Preview Documents");
            // Previews are fetched for the selected project and the current service, so both must
            // be set.
            var r = await Context.DocumentClient.GetPreviewsAsync(UserId ?? CurrentUserId, SelectedItem.Id, Service.Id);
            PreviewDocs = r.Result;

            SetBusy($"Load Preview Images");
            // Images are built from PreviewDocs, so the documents must be assigned first.
            await LoadPreviewImagesAsync(types, imagesCount);

            HideBusy();
            Debug("Load Preview Documents Done");
        }

        public virtual async Task LoadPreviewImagesAsync(List<DocumentDataType?> types, int? imagesCount = null)
        {
            // Replaces the whole Previews collection rather than adding to it.
            Previews = await BrilaTro.Common.Tools.LoadPreviewImagesAsync(Context, PreviewDocs, Service, types,
                imagesCount);
        }

        /// <summary>
        /// Creates pd on the server as a child of parent in the selected project and returns the
        /// created service.
        /// </summary>
        protected async Task<ParameterDefViewModel> CreateServiceAsync(ParameterDefViewModel pd, ParameterDefViewModel parent, bool isVerificationservice = false)
        {
            pd.ProjectId = SelectedItem.Id;
            pd.ParentId = parent.Id;
            // The verification flag is added to any Required flags pd already has.
            if (isVerificationservice)
                pd.Required |= RequiredOption.IsVerification;

            var r = await Context.ServicesClient.CreateAsync(UserId ?? CurrentUserId, SelectedItem.Id, pd);
            var level2 = r.Result;
            // The created service is added to the parent's Children here, so the tree shows it
            // without a reload.
            parent.Children.Add(level2);
            RaisePropertyChanged(nameof(Service));
            return level2;
        }

        /// <summary>
        /// Asks for confirmation, writes both flags under the "Setting" container, then refreshes
        /// the page.
        /// </summary>
        public async Task InitProcessExecutionAsync(ParameterDefViewModel svcpd, bool before, bool after)
        {
            var res = await DisplayAlertAsync("Init Process Execution",
                $"Are you sure you want to initialize the process execution for {svcpd.Name}?", "Yes", "No");
            if (!res)
                return;

            await CreateExecuteBeforeAfterAsync(svcpd, "Setting", before, after);

            await RefreshAsync(true);
        }

        /// <summary>
        /// Creates or updates the ExecuteBeforeProcess and ExecuteAfterProcess settings under the
        /// container and returns that container.
        /// </summary>
        protected async Task<ParameterDefViewModel> CreateExecuteBeforeAfterAsync(ParameterDefViewModel pd,
            string settingContainerName, bool before, bool after)
        {

            // Without the named container child there is nowhere to keep the flags, so nothing is
            // created and null is returned.
            var setting = pd.GetChildOneLevel(settingContainerName,
                vt: ValueType.None);
            if (setting == null)
            {
                SendToast("Process Execution", $"{pd.Name} has no {settingContainerName} container for the process execution settings.");
                return null;
            }
            // Only the first existing setting of each kind is used.
            var ebefore = setting.GetBeforeProcessSettings()?.FirstOrDefault();
            var aftersettting = setting.GetAfterProcessSettings()?.FirstOrDefault();
            // A missing setting is created with the flag as its default; an existing one has its
            // default overwritten and is updated.
            if (ebefore == null)
            {
                // The flag is kept as text from bool formatting, for example true becomes "True".
                ebefore = new ParameterDefViewModel()
                {
                    ProjectId = pd.ProjectId,
                    ParentId = setting.Id,
                    Name = "ExecuteBeforeProcess",
                    Description =
                        "Inidicate the service must execute before the current service",
                    Category = ParameterDefinitionCategory.Setting,
                    ValueType = ValueType.Boolean,
                    Grouping = null,
                    ClassId = pd.ClassId,
                    DefaultValue = $"{before}",
                    ServiceTypeId = pd.ServiceTypeId
                };
                var s1 = await Context.ParamDefClient.CreateAsync(ebefore);
                // The created setting is added to the container's Children so the local tree
                // matches the server.
                setting.Children.Add(s1.Result);
            }
            else
            {
                ebefore.DefaultValue = $"{before}";
                await Context.ParamDefClient.UpdateAsync(ebefore);
             }
            // Same create-or-update step as above, for the after flag.
            if (aftersettting == null)
            {
                aftersettting = new ParameterDefViewModel()
                {
                    ProjectId = pd.ProjectId,
                    ParentId = setting.Id,
                    Name = "ExecuteAfterProcess",
                    Description =
                        "Inidicate the service must execute after the current service",
                    Category = ParameterDefinitionCategory.Setting,
                    ValueType = ValueType.Boolean,
                    Grouping = null,
                    ClassId = pd.ClassId,
                    DefaultValue = $"{after}",
                    ServiceTypeId = pd.ServiceTypeId
                };
                var s2 = await Context.ParamDefClient.CreateAsync(aftersettting);
                setting.Children.Add(s2.Result);
            }
            else
            {
                aftersettting.DefaultValue = $"{after}";
                await Context.ParamDefClient.UpdateAsync(aftersettting);
            }

            // Raised once both settings are written so bindings read the updated tree.
            RaisePropertyChanged(nameof(Service));
            return setting;
        }

        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Adds nothing; the base handling runs unchanged.
            base.OnPropertyChanged(e);
        }
    }
}

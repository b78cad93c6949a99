/*
 * Exposes one project's classes and services to bindings and opens pages, tabs and popups for
 * services, documents, parameter definitions and project cloning. Categories and Services are not
 * stored here: each read asks Persistence for the lists held under _instanceId. Every write to
 * those lists is followed by a property change notification so bindings read them again. LoadAsync
 * runs the base load, resolves UserId, refetches the project when ForceRefresh is set, starts the
 * class load and then sets SelectedItem. The navigation helpers build navigation objects from
 * UserId (or CurrentUserId) and Tools.DeepClone results of the selected project. DisposeAsync
 * releases SelectedService and Summary before the base disposal.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Core;
using BrilaTro.Helpers;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Animation;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using ValueType = BrilaTro.API.ValueType;
using DocumentsSummary = BrilaTro.API.DocumentsSummary;
using BrilaTro.API.Messages;

namespace BrilaTro.UI.ViewModels
{
    /// <summary>
    /// TNav must derive from BaseProjectNavigation, implement IBaseNavigationParameter and have a
    /// parameterless constructor, so every navigation type used here carries Project, UserId and
    /// the other project fields.
    /// </summary>
    public class BaseProjectViewModel<TNav> : BaseSelectedViewModel<API.ProjectViewModel, TNav> where TNav : BaseProjectNavigation, IBaseNavigationParameter, new()
    {
        public BaseProjectViewModel()
        {
        }

        private ParameterDefViewModel _selectedService;
        public ParameterDefViewModel SelectedService
        {
            get => _selectedService;
            set => SetProperty(ref _selectedService, value);
        }

        /// <summary>
        /// True only when all three hold: Id is 0, UserId is non-empty and Dtc equals exactly
        /// midnight of 1 January 2000. With no SelectedItem, null == 0 is false, so the result is
        /// false.
        /// </summary>
        public bool IsSystemProject => SelectedItem?.Id == 0 && !string.IsNullOrEmpty(SelectedItem?.UserId) && SelectedItem?.Dtc == new DateTime(2000, 1, 1);

        /// <summary>
        /// Read from the persistence store on every access; the result is null when Persistence is
        /// null.
        /// </summary>
        public ObservableCollection<ClassesViewModel> Categories => Persistence?.GetClassesByInstance(_instanceId);
        /// <summary>
        /// The ?? binds before ?:, so a null NavigationParameter or ShowDisabled counts as false.
        /// When false, only services whose service type resolves with Public status are kept, and a
        /// service with an unknown type is dropped. The filtered collection is rebuilt on every
        /// read.
        /// </summary>
        public ObservableCollection<ParameterDefViewModel> Services => NavigationParameter?.ShowDisabled ?? false ?
            Persistence?.GetServicesByInstance(_instanceId, true) :
            Persistence?.GetServicesByInstance(_instanceId, true)?.Where(s => Context.GetServiceType(s.ServiceTypeId)?.Status == ServiceTypeStatus.Public)?.ToObservableCollection();

        protected override void HookPersistence(int? instanceId = null, API.ProjectViewModel project = null)
        {
            // Stops when the store already holds this instance, so the base hook and the two
            // notifications run once per instance.
            if (Persistence.HasInstance(_instanceId))
                return;

            // Null arguments fall back to this view model's own instance id and the navigation's
            // project.
            base.HookPersistence(instanceId ?? _instanceId, project ?? NavigationParameter.Project);
            RaisePropertyChanged("Categories");
            RaisePropertyChanged("Services");
        }

        protected override void PersistenceProjectPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only change events raised by a project view model are forwarded.
            if (sender is not API.ProjectViewModel p)
                return;

            // The event must come from the shown project: SelectedItem's id, or the navigation
            // project's id while nothing is selected. For example, with SelectedItem.Id 7, a
            // change from project 8 is ignored.
            if (p.Id != (SelectedItem?.Id ?? NavigationParameter.Project?.Id))
                return;


            // A property name is re-raised only when this view model has a property of that name,
            // so bindings on this object see project changes without unknown names being raised.
            if (Tools.GetProperty(this, e.PropertyName) != null)
                RaisePropertyChanged(e.PropertyName);
        }

        public virtual void UpdateCategories(ObservableCollection<ClassesViewModel> categories)
        {
            // The store is written first and the notification follows, so the Categories getter
            // returns the new list.
            Persistence?.UpdateCategoriesByInstance(_instanceId, categories);
            RaisePropertyChanged("Categories");
        }
        public virtual void UpdateServices(ObservableCollection<ParameterDefViewModel> services)
        {
            Persistence?.UpdateServicesByInstance(_instanceId, services, false);
            RaisePropertyChanged("Services");
        }

        /// <summary>
        /// The base load runs first, so the later steps see the navigation state it sets up.
        /// </summary>
        public override async Task LoadAsync(TNav n)
        {
            Debug("BaseProjectViewModel LoadAsync Start");
            await base.LoadAsync(n);
            // An explicit user id on the navigation wins over the project owner's id; both may be
            // null, and later calls then fall back to CurrentUserId.
            UserId = n.UserId ?? n.Project?.UserId;

            if (ForceRefresh)
            {
                // Refetches the project and stores it before Services is re-raised, so the new
                // service list is what bindings read. This assumes n.Project is set.
                await LoadProjectAsync(n.Project.Id);
                RaisePropertyChanged("Services");
            }
            // Not awaited, so SelectedItem is set while classes may still be loading; failures are
            // reported inside LoadClassesAsync through AddError.
            LoadClassesAsync();
            SelectedItem = n.Project;
            Debug("BaseProjectViewModel LoadAsync Done");
        }

        public override void OnForceReload()
        {
            // Notifications go through the dispatcher queue at low priority so bindings update on
            // the UI thread.
            Tools.RunInUIThread(DispatcherQueue, () =>
            {
                RaisePropertyChanged(nameof(Project));
                RaisePropertyChanged(nameof(Services));
                RaisePropertyChanged(nameof(Categories));
            }, DispatcherQueuePriority.Low);
            base.OnForceReload();
        }
        #region Loading


        private async Task LoadProjectAsync(int projectId)
        {
            try
            {
                // Uses the navigation's user when known, otherwise the signed-in user.
                var project = await Context.GetProjectAsync(UserId ?? CurrentUserId, projectId);
                // When the project is not found, the navigation parameter and the store keep their
                // previous project.
                if (project == null)
                    return;
                NavigationParameter.Project = project;
                Persistence.UpdateProjectByInstance(_instanceId, NavigationParameter.Project);
            }
            catch (Exception ex)
            {
                // Errors are reported, not rethrown, so LoadAsync continues with the old project.
                AddError(ex);
            }
        }

        public async Task LoadClassesAsync(bool forceLoad = false)
        {
            try
            {
                // Fetches only when the store has no classes or forceLoad is true, so repeated
                // loads reuse the cached list.
                if ((Categories == null || Categories.Count == 0) || forceLoad)
                {
                    var response = await Context.ClassesClient.GetByProjectAsync(NavigationParameter.Project?.Id);
                    // Any 2xx status counts as success. For example, 200 or 204 updates the store,
                    // while 404 is reported with its code and the store is left as it was.
                    if (response.StatusCode >= 200 && response.StatusCode < 300)
                    {
                        Persistence.UpdateCategoriesByInstance(_instanceId, response.Result);
                    }
                    else
                    {
                        AddError($"Could not retrieve project classes, status code: {response.StatusCode}");
                    }
                }
            }
            catch (Exception ex)
            {
                AddError(ex);
            }
        }
        #endregion


        #region Service/Class

        public void OpenServiceWizard(ParameterDefViewModel service)
        {
            // The busy state covers only queuing the tab push; the push itself runs later on the
            // UI thread.
            SetBusy($"Open service wizard {service.Name}");
            Tools.RunInUIThread(DispatcherQueue, () =>
            {
               // Opens as a tab in wizard mode for the chosen service on the selected project.
               PushTab<ServiceWizardPage, ProjectServiceNavigation>(new ProjectServiceNavigation(UserId ?? CurrentUserId)
                {
                    Project = Tools.DeepClone(SelectedItem),
                    ServiceId = service.Id,
                    IsWizard = true
                });
            }, DispatcherQueuePriority.Low);
            HideBusy();
        }

        public virtual void OpenService(ParameterDefViewModel service, bool loadPreviews, bool loadSummary, int? summaryServiceId)
        {
            try
            {
                // A null service returns before any busy state is set.
                if (service == null)
                    return;
                SetBusy($"Open service {service.Name}");
                switch (service.Category)
                {
                    // Dependency services are not opened; an error is reported instead.
                    case ParameterDefinitionCategory.Dependency:
                        AddError("OpenService for Dependency is deprecated"); ;
                        return;
                    default:
                        // The simple view uses BasicServicePage and the full view uses
                        // ServicePage; both receive the same navigation fields.
                        if (IsSimpleView)
                        {
                            Push<BasicServicePage, ProjectServiceNavigation>(new ProjectServiceNavigation()
                            {
                                UserId = UserId ?? CurrentUserId,
                                Project = Tools.DeepClone(SelectedItem),
                                ServiceId = service.Id,
                                AllCategories = Tools.DeepClone(NavigationParameter.AllCategories),
                                LoadPreviews = loadPreviews,
                                LoadSummary = loadSummary,
                                SummaryServiceId = summaryServiceId
                            });
                        }
                        else
                        {

                            Push<ServicePage, ProjectServiceNavigation>(new ProjectServiceNavigation()
                            {
                                UserId = UserId ?? CurrentUserId,
                                Project = Tools.DeepClone(SelectedItem),
                                ServiceId = service.Id,
                                AllCategories = Tools.DeepClone(NavigationParameter.AllCategories),
                                LoadPreviews = loadPreviews,
                                LoadSummary = loadSummary,
                                SummaryServiceId = summaryServiceId
                            });
                        }
                        break;
                }
                HideBusy();
            }
            catch (Exception ex)
            {
                // Clears the busy state on failure as well as on success.
                HideBusy();
                AddError(ex);
            }
        }

        /// <summary>
        /// Tab version of OpenService. A non-null project argument replaces SelectedItem as the
        /// project passed on.
        /// </summary>
        public virtual async Task OpenServiceTabAsync(API.ProjectViewModel project, ParameterDefViewModel service, bool loadPreviews, bool loadSummary, int? summaryServiceId, bool loadService = false)
        {
            try
            {
                if (service == null)
                    return;
                SetBusy($"Open service {service.Name}");

                if (service.Category == ParameterDefinitionCategory.Dependency)
                {
                    AddError("OpenService for Dependency is deprecated");
                    return;
                }

                // When loadService is set, the service is refetched by id before opening; only its
                // Id is used after that.
                if (loadService)
                    service = await Context.GetServiceAsync(service.Id);

                if (IsSimpleView)
                {
                    PushTab<BasicServicePage, ProjectServiceNavigation>(new ProjectServiceNavigation()
                    {
                        UserId = UserId ?? CurrentUserId,
                        Project = Tools.DeepClone(project ?? SelectedItem),
                        ServiceId = service.Id,
                        AllCategories = Tools.DeepClone(NavigationParameter.AllCategories),
                        LoadPreviews = loadPreviews,
                        LoadSummary = loadSummary,
                        SummaryServiceId = summaryServiceId
                    });
                }
                else
                {
                    PushTab<ServicePage, ProjectServiceNavigation>(new ProjectServiceNavigation()
                    {
                        UserId = UserId ?? CurrentUserId,
                        Project = Tools.DeepClone(project ?? SelectedItem),
                        ServiceId = service.Id,
                        AllCategories = Tools.DeepClone(NavigationParameter.AllCategories),
                        LoadPreviews = loadPreviews,
                        LoadSummary = loadSummary,
                        SummaryServiceId = summaryServiceId
                    });
                }
                HideBusy();
            }
            catch (Exception ex)
            {
                HideBusy();
                AddError(ex);
            }
        }

        public async Task OpenServiceCodeAsync(int projectId, ParameterDefViewModel stpd)
        {
            SetBusy($"Open service code {stpd.Name}");

            // Looks among the children already loaded for a Grouping child of value type Tab.
            var child = Tools.GetChild(stpd.Children.ToList(), categories: new() { ParameterDefinitionCategory.Grouping }, vts: new() { ValueType.Tab });
            // The hierarchy is fetched from the server only when no child matched and the loaded
            // children list is empty. For example, a definition with three children, none of them
            // a Grouping Tab, triggers no fetch and leaves defToShow null.
            var defToShow = child ?? (stpd?.Children?.Count == 0 ? Tools.GetChild(await Context.GetProjectsParamDefHierarchyAsync(projectId, stpd.Id), categories: new() { ParameterDefinitionCategory.Grouping }, vts: new() { ValueType.Tab }) : null);

            // Nothing is opened when no matching child exists; the busy state is cleared before
            // returning.
            if (defToShow == null)
            {
                HideBusy();
                return;
            }

            // The found child, not the service, becomes ServiceId and PD. The project comes from
            // the navigation parameter rather than SelectedItem.
            PushTab<ParamDefPage, ParamDefNavigation>(new ParamDefNavigation(UserId ?? CurrentUserId)
            {
                Project = Tools.DeepClone(NavigationParameter.Project),
                ServiceId = defToShow.Id,
                PD = defToShow,
                ShowDetailed = true,
                ShowRequirement = true,
                IsManagement = true,
                IsPopup = false
            });
            HideBusy();
        }

        public async Task<bool> DeleteServiceAsync(ParameterDefViewModel service)
        {
            try
            {
                // A null result means the input dialog was cancelled.
                var value = await DisplayInputAsync("Confirm Deletion", "Please enter \"Yes\" to confirm deletion", "Confirm", "Cancel");
                if (value == null)
                    return false;


                // Only the first entry's value is checked, and Equals is case-sensitive, so "yes"
                // does not confirm.
                if (!value.FirstOrDefault().Item2.Equals("Yes")) return false;
                // A second yes/no confirmation follows the typed one; both must pass before the
                // delete request is sent.
                bool deactivate = await DisplayAlertAsync("Confirm Deletion", $"Are you sure you want to delete the service {service.Name}?", "Yes", "No");

                if (!deactivate)
                    return false;
                SetBusy($"Deleting service {service.Name}");
                var response = await Context.ParamDefClient.DeleteAsync(service.Id);

                // Success needs a 2xx status and a non-null result; anything else returns false
                // and local lists are left unchanged.
                if (response.StatusCode >= 200 && response.StatusCode < 300 && response.Result != null)
                {
                    // A top-level service is removed from the project's service list by id, and
                    // notifications are raised on both the project and this view model.
                    if (!service.ParentId.HasValue)
                    {
                        var child = Project.Services.FirstOrDefault(s => s.Id == service.Id);
                        if (child != null)
                        {
                            Project.Services.Remove(child);
                            Project.RaisePropertyChanged("Services");
                            RaisePropertyChanged("Services");
                        }
                    }
                    else
                    {
                        // A nested service is removed from the Children of the entry that
                        // Services.GetChild returns for its parent id.
                        var child = Services.GetChild(service.ParentId);
                        if (child != null)
                        {
                            child.Children.Remove(service);
                        }
                    }
                }
                else
                {
                    HideBusy();
                    return false;
                }

                HideBusy();
                return true;
            }
            catch (Exception ce)
            {
                HideBusy();
                AddError(ce);
                SendException("Delete Service", "An exception occurred while deleting this service. Please check the error log for more information.");
            }
            // Reached only after an exception has been reported.
            return false;
        }
        public void OpenDefinitionAction(ParameterDefViewModel service)
        {
            // This action and the next three open a documents tab that differ only in usage type;
            // each is restricted to the Cost and Value parameter categories.
            OpenServiceDocumentsTab(Tools.DeepClone(service), UsageType.Definition, [ParameterDefinitionCategory.Cost, ParameterDefinitionCategory.Value]);
        }

        public void OpenTrainingAction(ParameterDefViewModel service)
        {
            OpenServiceDocumentsTab(Tools.DeepClone(service), UsageType.Training, [ParameterDefinitionCategory.Cost, ParameterDefinitionCategory.Value]);
        }

        public void OpenInboxAction(ParameterDefViewModel service)
        {
            OpenServiceDocumentsTab(Tools.DeepClone(service), UsageType.Inbox, [ParameterDefinitionCategory.Cost, ParameterDefinitionCategory.Value]);
        }

        public void OpenOutboxAction(ParameterDefViewModel service)
        {
            OpenServiceDocumentsTab(Tools.DeepClone(service), UsageType.Outbox, [ParameterDefinitionCategory.Cost, ParameterDefinitionCategory.Value]);
        }

        /// <summary>
        /// Unlike OpenServiceDocuments, this filters by document statuses and does not set the
        /// inbox, training, category or summary fields.
        /// </summary>
        public virtual void ShowDocs(ParameterDefViewModel service, UsageType pt, List<DocumentStatus> ds, List<ParameterDefinitionCategory?> parametercategories = null)
        {
            Push<DocumentsPage, DocumentsNavigation>(new DocumentsNavigation()
            {
                UserId = UserId ?? CurrentUserId,
                Project = Tools.DeepClone(SelectedItem),
                ServiceId = service.Id,
                FilterUsage = pt,
                FilterStatuses = ds,
                ParameterCategories = Tools.DeepClone(parametercategories)
            });
        }

        public void ServiceConfigure(ParameterDefViewModel service)
        {
            SetBusy($"Configure service {service.Name}");
            Push<ServiceParamDefsPage, BaseParamDefNavigation>(new BaseParamDefNavigation(UserId ?? CurrentUserId)
            {
                Project = Tools.DeepClone(SelectedItem),
                ServiceId = service.Id,
                IsHierarchy = true
            });
            HideBusy();
        }

        public void OpenServiceDocuments(ParameterDefViewModel service, UsageType usage, List<ParameterDefinitionCategory?> categories = null)
        {
            // Pushes a page. OpenServiceDocumentsTab below builds the same navigation but opens it
            // as a tab.
            Push<DocumentsPage, DocumentsNavigation>(new DocumentsNavigation()
            {
                UserId = UserId ?? CurrentUserId,
                Project = Tools.DeepClone(SelectedItem),
                ServiceId = service.Id,
                FilterUsage = Tools.DeepClone(usage),
                FilterStatuses = null,
                ParameterCategories = Tools.DeepClone(categories),
                IsInbox = usage == UsageType.Inbox,
                IsTraining = usage == UsageType.Training,
                AllCategories = Tools.DeepClone(NavigationParameter.AllCategories),
                LoadSummary = true
            });
        }


        public void OpenServiceDocumentsTab(ParameterDefViewModel service, UsageType usage, List<ParameterDefinitionCategory?> categories = null)
        {
            PushTab<DocumentsPage, DocumentsNavigation>(new DocumentsNavigation()
            {
                UserId = UserId ?? CurrentUserId,
                Project = Tools.DeepClone(SelectedItem),
                ServiceId = service.Id,
                FilterUsage = Tools.DeepClone(usage),
                FilterStatuses = null,
                ParameterCategories = Tools.DeepClone(categories),
                IsInbox = usage == UsageType.Inbox,
                IsTraining = usage == UsageType.Training,
                AllCategories = Tools.DeepClone(NavigationParameter.AllCategories),
                LoadSummary = true
            });
        }

        #endregion


        #region Summary
        /// <summary>
        /// Starts empty. It becomes null when GetSummaryAsync finds no selected project, and again
        /// on dispose.
        /// </summary>
        private ObservableCollection<DocumentsSummary> _summary = new();
        public ObservableCollection<DocumentsSummary> Summary { get => _summary; set => SetProperty(ref _summary, value); }

        public async Task LoadSummaryAsync(int? stpdid)
        {
            SetBusy("Loading usage statistics");
            var summary = await GetSummaryAsync(stpdid);
            // The result is assigned on the UI thread because Summary is bound.
            Tools.RunInUIThread(DispatcherQueue, () =>
            {
                Summary = summary;
            }, DispatcherQueuePriority.Low);
            HideBusy();
        }


        /// <summary>
        /// Empty hook for derived view models; nothing in this class calls it.
        /// </summary>
        public virtual void SetSummaryDataSources()
        {
        }

        private async Task<ObservableCollection<DocumentsSummary>> GetSummaryAsync(int? stpdid)
        {
            try
            {
                // Without a selected project there is nothing to summarise, so null is returned
                // and Summary becomes null.
                if (SelectedItem == null)
                    return null;
                // Asks for the last 30 days of the selected project's documents for the signed-in
                // user, optionally limited to one service id.
                var response = await Context.DocumentClient.GetExSummaryAsync(CurrentUserId, SelectedItem.Id, stpdid, null, null, null, null, TimeSpan.FromDays(30), false);
                foreach (var c in response.Result)
                {
                    // If the selection is cleared mid-loop, the remaining rows are returned
                    // without normalisation.
                    if (SelectedItem == null)
                        break;

                    c.Name = c.GetName(true);
                    // Blank values get a "None" placeholder. FileType is then lowercased, so a
                    // blank type ends as "none" while ClassName stays "None", and "PDF" becomes
                    // "pdf".
                    if (string.IsNullOrWhiteSpace(c.ClassName))
                        c.ClassName = "None";
                    if (string.IsNullOrWhiteSpace(c.FileType))
                        c.FileType = "None";
                    c.FileType = c.FileType.ToLower();
                    c.ServiceName = SelectedItem?.GetService(c.ServiceId)?.Name;
                }
                return response.Result;
            }
            catch (Exception ex)
            {
                AddError(ex);
            }
            // On failure an empty collection is returned, so Summary is set to an empty list
            // rather than null.
            return new ObservableCollection<DocumentsSummary>();
        }
        #endregion

        public override Task NavigationPropertyChangedAsync(PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                // Services depends on ShowDisabled, so a change to it must make bindings re-read
                // the filtered list.
                case "ShowDisabled":
                    RaisePropertyChanged("Services");
                    break;
            }
            return base.NavigationPropertyChangedAsync(args);
        }
        public async Task CloneProjectAsync(API.ProjectViewModel project, int? serviceId = null)
        {
            try
            {
                BaseServiceNavigation n = new()
                {
                    Project = project,
                    ServiceId = serviceId
                };
                // The popup receives a navigation carrying the project and optional service id.
                // The button handlers below close it themselves once their work is done.
                CloningOptionsPopup clonePopup = new($"Clone {project.Name}", "Accept", "Cancel", n)
                {
                    AutoDisposeOnHide = true,
                    AutoHideOnClick = false,
                    EnableToastNotifications = true
                };
                // Handlers are attached only while the popup is shown and are detached after
                // ShowAsync completes.
                clonePopup.PrimaryButtonClicked += ClonePopup_PrimaryButtonClicked;
                clonePopup.CloseButtonClicked += ClonePopup_CloseButtonClicked;
                await clonePopup.ShowAsync();
                clonePopup.PrimaryButtonClicked -= ClonePopup_PrimaryButtonClicked;
                clonePopup.CloseButtonClicked -= ClonePopup_CloseButtonClicked;
            }
            catch (Exception ex)
            {
                AddError(ex);
                SendException("Clone Project", "An exception occurred. Please see the error log for more information.");
            }
        }


        private void ClonePopup_PrimaryButtonClicked(GenericPopup sender)
        {
            if (sender is not CloningOptionsPopup clonePopup)
                return;

            // Event handlers are synchronous, so saving runs as a discarded task.
            _ = SaveCloningSettings(clonePopup);
        }

        private async Task SaveCloningSettings(CloningOptionsPopup clonePopup)
        {

            bool success = await clonePopup.VM.SaveChangesAsync();
            // When saving fails, the popup stays open so the options can be changed and saved
            // again.
            if (!success)
                return;

            clonePopup.Hide(false);

        }

        private void ClonePopup_CloseButtonClicked(GenericPopup sender)
        {
            if (sender is not CloningOptionsPopup clonePopup)
                return;
            clonePopup.Hide(false);
        }

        /// <summary>
        /// Releases the selected service and the summary rows before the base disposal; the
        /// properties are set to null so bindings drop them.
        /// </summary>
        public override async ValueTask DisposeAsync(bool forceGC = false)
        {
            SelectedService?.Dispose();
            SelectedService = null;
            await Tools.DisposeBindableBaseAsync(Summary);
            Summary?.Clear();
            Summary = null;
            await base.DisposeAsync(forceGC).ConfigureAwait(false);
        }
    }
}

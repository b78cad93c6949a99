/*
 * Backs the project page. It loads one project and its services, turns string command keys into
 * edits, saves, dialogs and page pushes, and keeps the shared Persistence store in step under
 * _instanceId when services are added, removed or reloaded. Loading runs RefreshAsync or
 * LoadAsync, then LoadProjectAsync, then LoadServicesAsync, which pulls the service hierarchy from
 * Context.ProjectClient and hands it to Persistence. OnPropertyChanged reacts to Summary,
 * SelectedService and SelectedItem before the base sees the change, and the per-service commands
 * pass the bound ParameterDefViewModel to their open or delete handlers.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.WinUI;
using CommunityToolkit.WinUI.Controls;
using HtmlAgilityPack;
using DorsaFen;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.AnimatedVisuals;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.Windows.System;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Intrinsics.Arm;
using System.Runtime.Versioning;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Text.Json;
using System.Threading.Tasks;
using Windows.ApplicationModel.Contacts;
using Windows.Foundation;
using Windows.Globalization;
using Windows.Security.Credentials;
using Windows.Storage;
using Windows.System;
using Windows.UI.Popups;
using WinUI = Microsoft.UI;
using ServiceOptions = BrilaTro.API.ServiceOptions;
using DocumentsSummary = BrilaTro.API.DocumentsSummary;

namespace BrilaTro.UI.ViewModels
{
    [Bindable]
    public class ProjectViewModel : BaseProjectViewModel<BaseProjectNavigation>
    {
        /// <summary>
        /// Backing field for IsOwner; LoadProjectAsync fills it from Tools.CanDoProject with the
        /// "Owner" key.
        /// </summary>
        private bool _isOwner = false;

        #region Commands
        /// <summary>
        /// Async because the handler awaits the deletion before it touches Persistence and raises
        /// notifications.
        /// </summary>
        public AsyncRelayCommand<ParameterDefViewModel> ServiceDeleteCommand { get; }
        /// <summary>
        /// Each per-service command takes the row's ParameterDefViewModel as its parameter, and
        /// none is given a can-execute predicate.
        /// </summary>
        public RelayCommand<ParameterDefViewModel> ServiceWizardCommand { get; }
        public RelayCommand<ParameterDefViewModel> ServiceDefinitionCommand { get; }
        public RelayCommand<ParameterDefViewModel> ServiceTrainingCommand { get; }
        public RelayCommand<ParameterDefViewModel> ServiceInboxCommand { get; }    
        public RelayCommand<ParameterDefViewModel> ServiceOutboxCommand { get; }



        #endregion


        #region Constructors 
        public ProjectViewModel() : base()
        {
            Title = Resources.Project;

            // Commands
            ServiceDeleteCommand = new AsyncRelayCommand<ParameterDefViewModel>(DeleteServiceCommandActionAsync);
            ServiceWizardCommand = new RelayCommand<ParameterDefViewModel>(OpenServiceWizard);
            ServiceDefinitionCommand = new RelayCommand<ParameterDefViewModel>(OpenDefinitionAction);
            ServiceTrainingCommand = new RelayCommand<ParameterDefViewModel>(OpenTrainingAction);
            ServiceInboxCommand = new RelayCommand<ParameterDefViewModel>(OpenInboxAction);
            ServiceOutboxCommand = new RelayCommand<ParameterDefViewModel>(OpenOutboxAction);

        }
        #endregion

        #region BindingProperties
        public bool IsOwner 
        {
            get => _isOwner;
            set => SetProperty(ref _isOwner, value);
        }


        /// <summary>
        /// True only when Services exists and holds no items; a null Services gives null == false,
        /// which is false, so an unloaded project does not read as empty.
        /// </summary>
        public bool IsProjectEmpty => Services?.Any() == false;



        public override bool CanRefreshOnBackNavigation(string? previousCommand, DateTime commandTime)
        {
            // The AddService case already adds the new service to SelectedItem.Services and to
            // Persistence, so returning from it skips the reload; every other command key is left
            // to the base rule.
            if (previousCommand == "AddService")
                return false;
            return base.CanRefreshOnBackNavigation(previousCommand, commandTime);

        }


        public bool CanConfigureCategories
        {
            get
            {
                // True when at least one service of the selected project has a matching
                // ServiceTypeId in Context.ServiceTypes whose Options carry the Configurable flag;
                // for example, two services where only the second's type is Configurable gives
                // true. A null project, service list or type list gives false through the == true
                // checks.
                return SelectedItem?.Services?.Where(s => Context.ServiceTypes?.Any(st => st.Id == s.ServiceTypeId && st.Options.HasFlag(ServiceOptions.Configurable)) == true).Any()==true;
            }

       }

        /// <summary>
        /// Starts as true.
        /// </summary>
        private bool _isManagement = true;
        public bool IsManagement
        {
            get => _isManagement;
            set => SetProperty(ref _isManagement, value);
        }
        #endregion


        #region Methods




        #region System Event Handlers
        public override async Task RefreshAsync(bool checkUnsaved = true)
        {
            // ForceRefresh stays true across the reload so that LoadServicesAsync passes it on to
            // Persistence.UpdateServicesByInstance, and it is cleared again at the end.
            this.ForceRefresh = true;
            await base.RefreshAsync(checkUnsaved).ConfigureAwait(false);
            // If the base refresh leaves unsaved changes in place, the project and classes are not
            // reloaded, so local edits are not overwritten.
            if (!this.UnsavedChanges)
            {
                await LoadAsync(NavigationParameter).ConfigureAwait(false);
                await LoadClassesAsync().ConfigureAwait(false);
            }
      
            

            this.ForceRefresh = false;
        }
        public async override Task LoadAsync(BaseProjectNavigation n)
        {
            // The base load runs first; the project check below only decides whether the project
            // data is fetched.
            await base.LoadAsync(n);

            // The project is fetched when it has a positive Id, or when it has a UserId and its
            // Dtc equals the fixed date 2000-01-01; otherwise a navigation flagged IsNew only sets
            // the title.
            if (n.Project is not null && ((n.Project.Id > 0) || (!string.IsNullOrEmpty(n.Project.UserId) && n.Project.Dtc == new DateTime(2000, 1, 1))))
            {
                await LoadProjectAsync();
            } else if (n.IsNew)
            {
                this.Title = "New project";
            }

        }

        public async Task LoadProjectAsync()
        {
            this.SetProgress(25, $"Load project {NavigationParameter.Project?.Name}");
            // Without a project there is nothing to show, so the page reports it with a toast and
            // pops itself.
            if (NavigationParameter.Project is null)
            {
                SendToast($"Load Project", "No project specified, cancelling...");

                this.Pop();
                return;
            }

            // IsOwner and the title read SelectedItem, not NavigationParameter.Project, so
            // SelectedItem must already be set by the base load.
            this.IsOwner = Tools.CanDoProject(Context, SelectedItem, "Owner"); ;
            Title = "Project"+ $": {SelectedItem.Name}";

            // The summary load is started without being awaited, so services load alongside it.
            LoadSummaryAsync(null);

            this.SetProgress(50, $"Load project services {NavigationParameter.Project?.Name}");
            // Progress steps run 25, then 50, then 100 once the services have loaded.
            await LoadServicesAsync();

            this.SetProgress(100, "Done", 200);
        }



        private async Task LoadServicesAsync()
        {
            // Property-change forwarding is paused while Persistence is replaced, so the update
            // does not send notifications halfway through.
            DisableNavPropertyChanges();

            // The user id falls back from UserId to CurrentUserId to the project's own UserId,
            // taking the first that is not null.
            var r = await Context.ProjectClient.GetHierachiesAsync(UserId ?? CurrentUserId ?? NavigationParameter.Project.UserId, NavigationParameter.Project.Id, null, null, false, true, true, false).ConfigureAwait(false);
            Persistence?.UpdateServicesByInstance(_instanceId, r.Result, ForceRefresh);


            EnableNavPropertyChanges();


            // After forwarding is turned back on, these notifications and CommandChangeCanExecute
            // refresh the bindings and command states in one pass.
            RaisePropertyChanged(nameof(SelectedItem));
            RaisePropertyChanged(nameof(CanConfigureCategories));

            CommandChangeCanExecute();
        }


        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                case nameof(Summary):
                    {
                        // A new Summary rebuilds the data sources bound to it.
                        SetSummaryDataSources();
                    }
                    break;
                case nameof(SelectedService):
                    {
                        // SelectedService works as a one-shot trigger: the service is opened, then
                        // reset to null, which comes back here and is skipped by the null check.
                        if(SelectedService is not null)
                        {
                            OpenService(SelectedService, false, true, null);
                            SelectedService = null;
                        }
                    }
                    break;
                case nameof(SelectedItem):
                    {
                        if (SelectedItem is null) 
                            break;
                        // A handler is added each time SelectedItem changes; it clears and re-runs
                        // validation for the property that changed, so errors follow edits live.
                        SelectedItem.PropertyChanged += (s, e) =>
                        {
                            if(s is BrilaTro.API.ProjectViewModel pvm)
                            {
                                pvm.ClearValidationErrors(e.PropertyName);
                                pvm.RaisePropertyValidation(e.PropertyName);
                            }                                
                        };
                        break;
                    }
            }

            // The base handler runs after the cases above, so it sees any state they changed.
            base.OnPropertyChanged(args);
        }
        #endregion


        /// <summary>
        /// A command is allowed when the project permission check passes for key p, or when the
        /// base allows it.
        /// </summary>
        public override bool CanCommandAction(in string p) => Tools.CanDoProject(Context, SelectedItem, p) || base.CanCommandAction(p);
        

        public override async Task CommandActionAsync(string p)
        {
            switch (p)
            {
                case "Update":
                    {
                        SetBusy($"Update {SelectedItem.Name}");
                        var r = await Context.ProjectClient.UpdateAsync(UserId ?? CurrentUserId, SelectedItem).ConfigureAwait(false);
                        // Only a 2xx status with a result replaces SelectedItem; otherwise the
                        // local copy stays as it was, and the busy state is cleared either way.
                        if (r.StatusCode >= 200 && r.StatusCode < 300 && r.Result is not null)
                        {
                            SelectedItem = r.Result;
                        }
                        HideBusy();

                    }
                    break;

                case "EditorEnable":
                    {
                        // Marking the project Modified and raising SelectedItem makes its bindings
                        // re-read it, switching the view into edit mode; EditorCancel sets it back
                        // to Unchanged the same way.
                        SelectedItem.EditableValueState = EditableState.Modified;
                        RaisePropertyChanged(nameof(SelectedItem));
                    }

                    break;


                case "EditorCancel":
                    {
                        SelectedItem.EditableValueState = EditableState.Unchanged;
                        RaisePropertyChanged(nameof(SelectedItem));
                    }

                    break;

                case "EditorSave":
                    {
                        SelectedItem.ValidateProperties();
                        // Validation errors stop the save before the busy state is shown, so there
                        // is no HideBusy to pair with it.
                        if (SelectedItem.HasErrors)
                            return;
                        SetBusy($"Save {SelectedItem?.Name}");

                        var r = await Context.ProjectClient.UpdateAsync(UserId ?? CurrentUserId, SelectedItem).ConfigureAwait(false);
                        if (r.StatusCode >= 200 && r.StatusCode < 300 && r.Result is not null)
                        {
                            SelectedItem = r.Result;
                        }
                        else
                        {
                            // A failed save reloads the project from the server in place of the
                            // local edits.
                            await RefreshAsync(); // reload 
                        }
                        HideBusy();
                    }
                    break;

                case "AddService":
                    {
                        var dlg = new ServiceTypesSelectDialog($"Please select a service to add to {SelectedItem.Name}", Resources.Ok, Resources.Cancel);
                        // The dialog lists the service types for the project that match the given
                        // interface name string.
                        await dlg.VM.LoadServicesAsync(SelectedItem, @"BrilaTro.Engines.IRootService");
                        var result = await dlg.ShowAsync();
                        if(result == ContentDialogResult.Primary)
                        {
                            // On Primary the wizard opens for the chosen service first; the
                            // service is then added to the project, creating the Services
                            // collection if it is null, and stored in Persistence before the
                            // notifications.
                            this.OpenServiceWizard(dlg.VM.SelectedPD);

                            if (SelectedItem.Services is null)
                            {
                                SelectedItem.Services = new ObservableCollection<ParameterDefViewModel>();
                            }
                            SelectedItem.Services.Add(dlg.VM.SelectedPD);

                            // Update centralized persistence
                            this.Persistence?.UpdateServiceByInstance(this._instanceId, dlg.VM.SelectedPD);

                            RaisePropertyChanged(nameof(SelectedItem));
                            RaisePropertyChanged(nameof(Services));
                            RaisePropertyChanged(nameof(IsProjectEmpty));


                        }
                        
                    }
                    break;


                case "Classes":
                    {
                        Push<ProjectCategoriesPage, CategoriesNavigation>(new CategoriesNavigation()
                        {
                            Project = SelectedItem,
                        });

                    }
                    break;

                case "Transactions":
                    {
                        Push<TransactionDetailsPage, TransactionDetailsNavigation>(new TransactionDetailsNavigation()
                        {
                            Project = SelectedItem,
                        });
                    }
                    break;
                case "Logs":
                    {
                        // Logs open in a tab filtered from three days before now in UTC, while
                        // Events below use two days and a title built from the impersonation text.
                        this.PushTab<LogsPage, LogsNavigation>(new LogsNavigation()
                        {
                            ProjectId = this.SelectedItem.Id,
                            UserId = UserId ?? CurrentUserId
                        }.WithDateFilter(DateTime.UtcNow.AddDays(-3)));
                    }
                    break;


                case "Events":
                    {
                        this.SetBusy($"Loading events {NavigationParameter.Project?.Name}");
                        this.PushTab<ServiceEventsPage, ServiceEventsNavigation>(new ServiceEventsNavigation()
                        {
                            Project = SelectedItem,
                            OverrideDefaultTitle = true,
                        }.WithDateFilter(DateTime.UtcNow.AddDays(-2)).WithTitle(Resources.Project+" "+Resources.Events + " "+ Tools.GetPageTitleImpersonation(NavigationParameter)));
                        this.HideBusy();
                    }
                    break;

                case "AllDocs":
                    {
                        // All documents of the two listed categories are shown with no service,
                        // document or date bounds.
                        this.Push<DocumentsPage, DocumentsNavigation>(new DocumentsNavigation()
                        {
                            Project = SelectedItem,
                            ServiceId = null,
                            Doc = null,
                            ParameterCategories = [ParameterDefinitionCategory.InputReview, ParameterDefinitionCategory.Transactions],
                            ShowAll = true,
                            FilterStart = null,
                            FilterEnd = null
                        });
                    }
                    break;

                case "WorkFlow":
                    {
                        this.PushTab<WorkFlowItemsPage, WorkItemsNavigation>(new WorkItemsNavigation()
                        {
                            Project = SelectedItem,
                        });
                    }
                    break;

                case "CloneProject":
                    {
                        await CloneProjectAsync(Project);
                    }
                    break;

                default:
                    {
                        // Command keys not handled here go to the base implementation.
                        await base.CommandActionAsync(p).ConfigureAwait(false);
                    }
                    break;
            }
        }



        public async Task DeleteServiceCommandActionAsync(ParameterDefViewModel service)
        {
            // Persistence and the notifications change only when the deletion reports success, so
            // a failed delete leaves the list as it was.
            var success = await DeleteServiceAsync(service);
            if (success)
            {
                this.Persistence?.RemoveServiceByInstance(this._instanceId, service);
                RaisePropertyChanged(nameof(Services));
                RaisePropertyChanged(nameof(SelectedItem));
                RaisePropertyChanged(nameof(IsProjectEmpty));
            }
        }


        public override async ValueTask DisposeAsync(bool forceGC = false)
        {
            // Summary items are disposed before the collection is cleared and released, and only
            // then does the base dispose run.
            await Tools.DisposeBindableBaseAsync((IEnumerable<DocumentsSummary>)Summary);

            Summary?.Clear();
            Summary = null;
            await base.DisposeAsync(forceGC).ConfigureAwait(false);
        }
        #endregion

    }
}

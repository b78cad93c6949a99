/*
 * Loads and saves the cloning setup for the current project and, optionally, one of its services.
 * Loading asks the cloning client for existing options and falls back to default options when none
 * come back. When options exist, it also fetches the destination project, the destination service
 * and the interval, and it marks the setup as existing. Selection commands fill the source and
 * destination fields from permission-filtered pick lists. Saving first validates, then creates a
 * missing destination project or service, then calls SetOptionsAsync or ConfigureAsync depending
 * on what loading found, so a load must come before a save.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.UI.ViewModels;
using ColorCode;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Media;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using static BrilaTro.Common.Tools;

namespace BrilaTro.UI.ViewModels
{
    [Microsoft.UI.Xaml.Data.Bindable]
    public partial class CloningViewModel : BasePersistenceSelectedViewModel<CloneOptions, BaseServiceNavigation>
    {
        #region Fields

        /// <summary>
        /// Starts null. It is set from the server interval, from IntervalDays through
        /// OnPropertyChanged, or by the fallback at the end of loading, and it is sent to the
        /// server on save.
        /// </summary>
        [ObservableProperty]
        private TimeSpan? _cloningInterval;

        /// <summary>
        /// While this is null, saving skips every destination-service check and creation step and
        /// sends a null source service id.
        /// </summary>
        [ObservableProperty]
        private ParameterDefViewModel _srcService;

        /// <summary>
        /// If this is still null at save time, NewDestProject is created on the server and the
        /// returned project is stored here.
        /// </summary>
        [ObservableProperty]
        private API.ProjectViewModel _destProject;

        /// <summary>
        /// Holds the name typed for a project to be created, and carries the validation errors that
        /// SaveChangesAsync attaches to it.
        /// </summary>
        [ObservableProperty]
        private API.ProjectViewModel _newDestProject = new API.ProjectViewModel();

        [ObservableProperty]
        private ParameterDefViewModel _destService;

        /// <summary>
        /// The template for a service to be created under DestProject. SaveChangesAsync fills in
        /// its id, project, type, category and value type just before creating it.
        /// </summary>
        [ObservableProperty]
        private ParameterDefViewModel _newDestService = new ParameterDefViewModel();

        #endregion

        #region Properties

        const string CATEGORY_COMBINED = "Source / Destination";

        [ObservableProperty]
        private string _selectedOptionCategory = CATEGORY_COMBINED;

        /// <summary>
        /// Each change goes through OnPropertyChanged and replaces CloningInterval with that many
        /// whole days; for example, 14 gives 14.00:00:00.
        /// </summary>
        [ObservableProperty]
        private int _intervalDays = 7;

        /// <summary>
        /// Set to true only in LoadCloningOptionsAsync, when the server returned existing options.
        /// SaveChangesAsync reads it to choose between SetOptionsAsync and ConfigureAsync.
        /// </summary>
        private bool _isExisting;

        /// <summary>
        /// SaveChangesAsync clears this before the server call. Either save call sets it on a
        /// non-2xx status or an exception.
        /// </summary>
        private bool _saveFailed;

        #endregion

        #region Public Methods

        /// <summary>
        /// Bindings are told this changed whenever SelectedItem changes; see OnPropertyChanged.
        /// </summary>
        public CloneOptions CloneOptions => SelectedItem;

        public CloningViewModel()
            : base()
        {
            Title = "Cloning Options";
        }

        public override async Task RefreshAsync(bool checkUnsaved = true)
        {
            await base.RefreshAsync(checkUnsaved);
            // The reload is skipped while there are unsaved changes, so a refresh does not replace
            // what the user has edited with server state.
            if (!UnsavedChanges)
                await LoadCloningOptionsAsync(NavigationParameter.Project.Id, NavigationParameter.ServiceId);
        }

        public override async Task LoadAsync(BaseServiceNavigation n)
        {
            await base.LoadAsync(n);
            // Unlike RefreshAsync, loading always pulls options, without checking for unsaved
            // changes.
            await LoadCloningOptionsAsync(NavigationParameter.Project.Id, NavigationParameter.ServiceId);
        }

        /// <summary>
        /// Fills SelectedItem plus the source, destination and interval fields. Progress moves
        /// through 0, 25, 50, 75 and 90. Any exception that is not swallowed is logged and
        /// reported, and the view is popped.
        /// </summary>
        public async Task LoadCloningOptionsAsync(int projectId, int? serviceId)
        {
            SetBusy("Load Cloning Configuration...");
            try
            {
                SetProgress(0, "Check and load existing configuration options...");
                PortalResponse<CloneOptions> cloningOptionsResult = null;

                // If this is a project that has cloning configured, we will get a 400 BadRequest if not
                try
                {
                    cloningOptionsResult = await Context.CloningClient.GetOptionsAsync(UserId ?? CurrentUserId, projectId, serviceId);
                }
                catch (SwaggerException ex)
                {
                    // A 400 or a 404 is treated as having no configuration yet and leaves the
                    // result null. Any other status is rethrown to the outer handler.
                    if (ex.StatusCode != 400 && ex.StatusCode != 404)
                        throw;
                }

                // Any missing result, non-2xx status or null payload falls back to defaults. For
                // example, a 204 with no body loads the default options.
                if (cloningOptionsResult is null || cloningOptionsResult.StatusCode < 200 || cloningOptionsResult.StatusCode >= 300 || cloningOptionsResult.Result is null)
                {
                    SetProgress(0, "Load default configuration options...");
                    cloningOptionsResult = await Context.CloningClient.GetDefaultOptionsAsync();
                }
                else
                {
                    _isExisting = true;

                    SetProgress(25, "Load destination project...");
                    // Each destination lookup stands alone; a non-2xx or empty reply just leaves
                    // that field as it was.
                    var projectResult = await Context.CloningClient.GetDestinationProjectAsync(UserId ?? CurrentUserId, projectId, serviceId);
                    if (projectResult.StatusCode >= 200 && projectResult.StatusCode < 300 && projectResult.Result is not null)
                        DestProject = projectResult.Result;

                    SetProgress(50, "Load destination service...");
                    var serviceResult = await Context.CloningClient.GetDestinationServiceAsync(UserId ?? CurrentUserId, projectId, serviceId);
                    if (serviceResult.StatusCode >= 200 && serviceResult.StatusCode < 300 && serviceResult.Result is not null)
                        DestService = serviceResult.Result;

                    SetProgress(75, "Load cloning interval...");
                    PortalResponse<TimeSpan> intervalResult = await Context.CloningClient.GetIntervalAsync(UserId ?? CurrentUserId, projectId, serviceId);
                    if (intervalResult.StatusCode >= 200 && intervalResult.StatusCode < 300)
                    {
                        // Days keeps only whole days (36 hours gives 1). So IntervalDays is set
                        // while notifications are off, so the IntervalDays handler does not
                        // overwrite the exact server interval.
                        DisablePropertyChangeNotification();
                        CloningInterval = intervalResult.Result;
                        IntervalDays = CloningInterval?.Days ?? 7;
                        EnablePropertyChangeNotification();
                    }
                }

                // The source service is looked up only when navigation carries a service id, first
                // in local persistence and then through the context.
                if (NavigationParameter.ServiceId.HasValue)
                {
                    SetProgress(90, "Load source service...");
                    var s = Persistence.GetService(projectId, serviceId);
                    if (s is null)
                        s = await Context.GetServiceAsync(serviceId);

                    if (s is not null)
                        SrcService = s;
                }

                // Reached on both the default and the existing path. On the exception path
                // SelectedItem is left unchanged.
                SelectedItem = cloningOptionsResult.Result;
                // Fills the interval only when the server gave none; on the default path this
                // yields 7 days from the initial IntervalDays.
                CloningInterval ??= TimeSpan.FromDays(IntervalDays);
            }
            catch (Exception ex)
            {
                AddError(ex);
                SendException("Load Cloning Configuration", "An exception occurred while loading configuration. Please check the error log for more information.");
                Pop();
            }

            // Runs after both a normal finish and a handled exception.
            HideBusy();
        }

        /// <summary>
        /// Keeps the CloneOptions alias and the interval in sync before the base notification goes
        /// out.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                case nameof(SelectedItem):
                    RaisePropertyChanged(nameof(CloneOptions));
                    break;
                case nameof(IntervalDays):
                    CloningInterval = TimeSpan.FromDays(IntervalDays);
                    break;
            }

            base.OnPropertyChanged(args);
        }

        public override bool CanCommandAction(in string p) => base.CanCommandAction(p);
        /// <summary>
        /// The three selection commands are handled here, and every command, including these, is
        /// then also passed on to the base implementation.
        /// </summary>
        public override async Task CommandActionAsync(string p)
        {
            switch (p)
            {
                case "SelectDestProject":
                    await SelectDestinationProjectAsync();
                    break;
                case "SelectSrcService":
                    await SelectSourceServiceAsync();
                    break;
                case "SelectDestService":
                    await SelectDestinationServiceAsync();
                    break;
            }
            await base.CommandActionAsync(p);
        }

        public async Task SelectDestinationProjectAsync()
        {
            SetBusy("Loading Available Projects...");
            try
            {
                var result = await Context.ProjectClient.GetByUserAsync(UserId ?? CurrentUserId, false);

                // An empty project list produces a warning and ends the selection without changing
                // DestProject.
                if (result?.Result.Count == 0)
                {
                    SendWarning("Select Destination Project", "No available destination projects found.");
                    HideBusy();
                    return;
                }

                var collection = new System.Collections.ObjectModel.ObservableCollection<API.ProjectViewModel>();
                foreach (var p in result!.Result)
                {
                    // Only projects where CanDoProject grants "Admin" are offered as destinations.
                    if (CanDoProject(Context, p, "Admin"))
                        collection.Add(p);
                }

                SetBusy("Selecting Available Project...");

                var moving = await PickProjectAsync(collection, "Select a destination project", true);
                // When the first tuple value is true, the destination is cleared instead of being
                // set to the second value.
                if (moving.Item1)
                {
                    DestProject = null;
                    HideBusy();
                    return;
                }

                HideBusy();
                DestProject = moving.Item2;
            }
            catch (Exception ex)
            {
                AddError(ex);
                SendException("Select Destination Project", "An exception occurred. Please check the error log for more information.");
            }

            HideBusy();
        }

        public async Task SelectSourceServiceAsync()
        {
            try
            {
                // The source service is chosen from the current Project, while the destination
                // service is chosen from DestProject.
                SrcService = await SelectServiceAsync(Project);
            }
            catch (Exception ex)
            {
                AddError(ex);
                SendException("Select Source Service", "An exception occurred. Please check the error log for more information.");
            }
        }

        public async Task SelectDestinationServiceAsync()
        {
            try
            {
                DestService = await SelectServiceAsync(DestProject);
            }
            catch (Exception ex)
            {
                AddError(ex);
                SendException("Select Destination Service", "An exception occurred. Please check the error log for more information.");
            }
        }

        /// <summary>
        /// Returns null when no project is given, when the list is empty, when the first pick value
        /// is true, or after an exception. Callers assign the result directly, so each of these
        /// cases clears their current selection.
        /// </summary>
        public async Task<ParameterDefViewModel> SelectServiceAsync(API.ProjectViewModel project)
        {
            SetBusy("Loading Available Services...");
            try
            {
                if (project is null)
                {
                    SendWarning("Select Service", "Please select an existing project first.");
                    HideBusy();
                    return null;
                }

                var services = await Context.GetProjectsParamDefHierarchiesAsync(UserId ?? CurrentUserId, project.Id, null, null, false, true, false, true);

                if (services?.Count == 0)
                {
                    SendWarning("Select Service", "No available services found.");
                    HideBusy();
                    return null;
                }

                var collection = new System.Collections.ObjectModel.ObservableCollection<ParameterDefViewModel>();
                foreach (var n in services)
                {
                    var t = Context.GetServiceType(n.ServiceTypeId);
                    // Each service is offered only if CanDoService allows "Service" for it, using
                    // its resolved service type.
                    if (CanDoService(Context, project, n, t, "Service"))
                        collection.Add(n);
                }

                SetBusy("Selecting Available Service...");

                var moving = await PickServiceAsync(collection, "Select a service", true);
                if (moving.Item1)
                {
                    HideBusy();
                    return null;
                }

                HideBusy();
                return moving.Item2;
            }
            catch (Exception ex)
            {
                AddError(ex);
                SendException("Select Destination Service", "An exception occurred. Please check the error log for more information.");
            }

            HideBusy();
            return null;
        }

        /// <summary>
        /// Returns the created project, or null for a non-2xx status, an empty payload or an
        /// exception. SaveChangesAsync passes a null group id.
        /// </summary>
        public async Task<API.ProjectViewModel> CreateProjectAsync(int? groupId, API.ProjectViewModel project)
        {
            SetBusy("Creating new project...");

            try
            {
                var proResult = await Context.ProjectClient.CreateAsync(groupId, project);
                HideBusy();
                if (proResult.StatusCode < 200 || proResult.StatusCode >= 300 || proResult.Result is null)
                    return null;

                return proResult.Result;
            }
            catch (Exception ex)
            {
                AddError(ex);
                SendException("Create New Project", "An exception occurred while creating new project. Please check the error log for more information.");
            }

            HideBusy();
            return null;
        }

        public async Task<ParameterDefViewModel> CreateServiceAsync(int projectId, ParameterDefViewModel service)
        {
            SetBusy("Creating new service...");

            try
            {
                var res = await Context.WizardClient.CreateServiceAsync(projectId, service);
                HideBusy();
                if (res.StatusCode < 200 || res.StatusCode >= 300 || res.Result is null)
                    return null;

                // Only the first returned entry is used; an empty result gives null, which
                // SaveChangesAsync reports as a failed creation.
                return res.Result.FirstOrDefault()?.STPD;
            }
            catch (Exception ex)
            {
                AddError(ex);
                SendException("Create New Service", "An exception occurred while creating new service. Please check the error log for more information.");
            }

            HideBusy();
            return null;
        }

        /// <summary>
        /// Returns true only when validation passes, any needed project and service were created,
        /// and the final server call succeeded.
        /// </summary>
        public async Task<bool> SaveChangesAsync()
        {
            var error = false;

            // Both name checks run before anything is created, so a missing service name stops the
            // save before a new project is made.
            if (DestProject is null && string.IsNullOrWhiteSpace(NewDestProject.Name))
            {
                NewDestProject.ClearAllValidationErrors();
                NewDestProject.AddValidationError(nameof(ParameterDefViewModel.Name), new ValidationResult("Enter a new project name or select a destination project"));
                error = true;
            }

            if (SrcService is not null && DestService is null && string.IsNullOrWhiteSpace(NewDestService.Name))
            {
                NewDestService.ClearAllValidationErrors();
                NewDestService.AddValidationError(nameof(ParameterDefViewModel.Name), new ValidationResult("Enter a new service name or select a destination service"));
                error = true;
            }

            if (error)
                return false;

            if (NewDestProject is not null && DestProject is null)
            {
                NewDestProject.ClearAllValidationErrors();
                DestProject = await CreateProjectAsync(null, NewDestProject);
            }

            // Catches a failed or null project creation, so DestProject.Id can be used safely
            // below.
            if (DestProject is null)
            {
                NewDestProject.ClearAllValidationErrors();
                NewDestProject.AddValidationError(nameof(ParameterDefViewModel.Name), new ValidationResult("Failed to create new project. Please see the error log for more information."));
                return false;
            }

            if (SrcService is not null && NewDestService is not null && DestService is null)
            {
                NewDestService.ClearAllValidationErrors();
                // The new service gets id 0 and sits under the destination project. It copies the
                // source service's type and is marked as a wizard port definition.
                NewDestService.Id = 0;
                NewDestService.ProjectId = DestProject.Id;
                NewDestService.ServiceTypeId = SrcService.ServiceTypeId;
                NewDestService.Category = ParameterDefinitionCategory.Wizard;
                NewDestService.ValueType = BrilaTro.API.ValueType.Port;
                DestService = await CreateServiceAsync(DestProject.Id, NewDestService);
            }

            // Reached when CreateServiceAsync returned null.
            if (SrcService is not null && DestService is null)
            {
                NewDestService.ClearAllValidationErrors();
                NewDestService.AddValidationError(nameof(ParameterDefViewModel.Name), new ValidationResult("Failed to create new service. Please see the error log for more information."));
                return false;
            }

            // Cleared here because _saveFailed is only ever set to true by the save calls, never
            // reset by them.
            _saveFailed = false;
            if (_isExisting)
                await SetOptionsAsync();
            else
                await ConfigureAsync();

            return !_saveFailed;
        }

        /// <summary>
        /// Used for a project with no configuration yet. It needs DestProject to be non-null, which
        /// SaveChangesAsync guarantees, and sends the same arguments as SetOptionsAsync.
        /// </summary>
        public async Task ConfigureAsync()
        {
            SetBusy("Save Cloning Configuration...");

            try
            {
                var clonConfResult = await Context.CloningClient.ConfigureAsync(UserId ?? CurrentUserId, NavigationParameter.Project.Id, SrcService?.Id, DestProject.Id, DestService?.Id, CloningInterval, CloneOptions);
                if (clonConfResult.StatusCode < 200 || clonConfResult.StatusCode >= 300)
                    _saveFailed = true;
            }
            catch (Exception ex)
            {
                _saveFailed = true;
                AddError(ex);
                SendException("Save Cloning Configuration", "An exception occurred while saving configuration. Please check the error log for more information.");
            }

            HideBusy();
        }

        /// <summary>
        /// Used when loading found existing options. Failure reporting works the same as in
        /// ConfigureAsync.
        /// </summary>
        public async Task SetOptionsAsync()
        {
            SetBusy("Save Cloning Configuration...");

            try
            {
                var clonConfResult = await Context.CloningClient.SetOptionsAsync(UserId ?? CurrentUserId, NavigationParameter.Project.Id, SrcService?.Id, DestProject.Id, DestService?.Id, CloningInterval, CloneOptions);
                if (clonConfResult.StatusCode < 200 || clonConfResult.StatusCode >= 300)
                    _saveFailed = true;
            }
            catch (Exception ex)
            {
                _saveFailed = true;
                AddError(ex);
                SendException("Save Cloning Configuration", "An exception occurred while saving configuration. Please check the error log for more information.");
            }

            HideBusy();
        }

        public override async ValueTask DisposeAsync(bool forceGC = false)
        {
            await base.DisposeAsync(forceGC);
        }

        #endregion
    }
}

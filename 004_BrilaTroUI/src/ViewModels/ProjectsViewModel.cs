/*
 * Backs a project list page. It loads the user's groups and project-user links, then builds the
 * shown Data list from the context's projects by text filter, group match, sort order and the
 * show-disabled and show-empty switches. LoadAsync does the first fetch and hooks events. After
 * that, changes to the filter text, the show switches, the sort commands, the group ticks and the
 * context's project collection all lead back to the parameterless LoadProjectsAsync, some after a
 * 500 ms debounce. Enable, disable and delete ask the user to confirm, call the project client,
 * then patch the local lists. Every hook method removes a handler before adding it, and
 * DisposeAsync undoes every hook.
 */
using BrilaTro.Common.Converters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Helpers;
using BrilaTro.UI.Views;
using CommonProjectViewModel = BrilaTro.Common.ViewModels.ProjectViewModel;

namespace BrilaTro.UI.ViewModels;

[Microsoft.UI.Xaml.Data.Bindable]
public partial class ProjectsViewModel : BaseDataViewModel<CommonProjectViewModel, BaseNavigationParameter>
{
    public ProjectsViewModel()
    {
        Title = "Projects";
        // Each command is created once here and set to null again in DisposeAsync.
        FilterAcceptCommand = new AsyncRelayCommand(FilterAcceptActionAsync);
        DisableProjectCommand = new AsyncRelayCommand<CommonProjectViewModel>(DisableProjectAsync);
        EnableProjectCommand = new AsyncRelayCommand<CommonProjectViewModel>(EnableProjectAsync);
        ShowProjectCommand = new RelayCommand<CommonProjectViewModel>(ShowProject);
        AutoTriggerSelectedItemOnDataSet = false;
    }

    #region Commands

    public AsyncRelayCommand FilterAcceptCommand { get; private set; }
    /// <summary>
    /// Toggled by CommandActionAsync and read when Data is built; a value not named in that switch
    /// leaves projects in the order they were built.
    /// </summary>
    [ObservableProperty] private SortIconState _sortState;

    /// <summary>
    /// Matched without regard to case against id, name, description, comment and services; once
    /// loaded, each change schedules a debounced reload through OnFilterChanged.
    /// </summary>
    [ObservableProperty] private string _filter = string.Empty;

    /// <summary>
    /// ShowDisabled false drops projects whose Status is Disabled. ShowEmpty false drops projects
    /// with no services. The defaults show empty projects and hide disabled ones.
    /// </summary>
    [ObservableProperty] private bool _showDisabled;
    [ObservableProperty] private bool _showEmpty = true;

    /// <summary>
    /// Token source of the pending debounced filter reload; FilterChanged cancels it and replaces
    /// it on every change.
    /// </summary>
    private CancellationTokenSource? _cancelFilter;

    /// <summary>
    /// The group tree whose ticks decide which projects show; the entry with Id -1 is the one
    /// SetUserGroupCheckedAsync treats as ticking or clearing all groups.
    /// </summary>
    [ObservableProperty] private ObservableCollection<GroupViewModel> _groupViewModels = [];

    public AsyncRelayCommand<CommonProjectViewModel> DisableProjectCommand { get; private set; }
    public AsyncRelayCommand<CommonProjectViewModel> EnableProjectCommand { get; private set; }
    public RelayCommand<CommonProjectViewModel> ShowProjectCommand { get; private set; }
    #endregion Commands

    #region ViewModel

    /// <summary>
    /// A full reload with the current user and filter that refetches groups, links and projects,
    /// skipped when the base refresh leaves unsaved changes.
    /// </summary>
    public override async Task RefreshAsync(bool checkUnsaved = true)
    {
        await base.RefreshAsync(checkUnsaved);
        if (UnsavedChanges) return;
        await LoadProjectsAsync(UserId ?? CurrentUserId, Filter);
    }

    /// <summary>
    /// Set at the end of LoadAsync. FilterChanged ignores changes before then, so the Filter set
    /// during the first load starts no second reload.
    /// </summary>
    private bool _loaded;
    public override async Task LoadAsync(BaseNavigationParameter n)
    {
        // Context events are hooked before the fetch, so a replacement of Context.Projects during
        // the fetch reaches Context_PropertyChanged. _loaded is set last.
        await base.LoadAsync(n);
        HookContextCustomEvents();
        await LoadProjectsAsync(n.UserId, null);
        HookUserPreferencesCustomEvents();
        HookProjectsCustomEvents();
        _loaded = true;
    }

    /// <summary>
    /// Guards the parameterless LoadProjectsAsync against re-entry: a call made while a build runs
    /// returns at once and is not queued.
    /// </summary>
    private bool _isLoading;
    private CancellationTokenSource? _cancelLoad;

    /// <summary>
    /// Fetches groups, project-user links and projects for userId and stores userId and filter on
    /// the view model. Data is built only by the parameterless overload. A null filter clears
    /// Filter.
    /// </summary>
    public virtual async Task LoadProjectsAsync(string? userId, string? filter = null)
    {
        try
        {
            this.SetBusy("Loading projects");
            UserId = userId;
            // Generated setters compare before raising, so when the debounced reload passes the
            // same filter back here, no further change or reload is started.
            Filter = filter;
            // Groups of another user are fetched fresh each time. For the current user, the cached
            // preference groups are reused and built only when they are missing or empty.
            if (UserId != null && UserId != CurrentUserId)
            {
                var a = await UserPreferences.ProjectPreferences.GetUserGroupsAsync(Context, UserId);
                // A null result leaves GroupViewModels null. The build then skips group matching
                // and takes the fallback path.
                GroupViewModels = a?.ToObservableCollection();
            }
            else
            {
                if (UserPreferences.ProjectPreferences.GroupViewModels == null ||
                    UserPreferences.ProjectPreferences.GroupViewModels.Count == 0)
                    await UserPreferences.ProjectPreferences.BuildUserGroupsAsync(Context,
                        UserId ?? CurrentUserId);
                GroupViewModels = UserPreferences.ProjectPreferences.GroupViewModels;
            }

            // The links are loaded first: the list groups each project by them. A failing links
            // request is reported and the projects still load.
            try
            {
                await Context.GetProjectUserLinksAsync(UserId ?? CurrentUserId);
            }
            catch (Exception e)
            {
                AddError(e);
            }
            await GetProjectsAsync();
        }
        catch (Exception e)
        {
            AddError(e);
        }
        // Placed after the catch, so the busy state is hidden both on success and after an error.
        this.HideBusy();
    }

    public async Task LoadProjectsAsync()
    {
        // Returns without building when there is no context or a build is already running.
        if (Context == null || _isLoading) return;
        _isLoading = true;
        try
        {
            if (_cancelLoad != null)
                _cancelLoad.Cancel();
            _cancelLoad = new CancellationTokenSource();

            IEnumerable<CommonProjectViewModel>? projectViewModels = null;
            IEnumerable<BrilaTro.API.ProjectViewModel>? projects = Context?.Projects.DeepClone();
            // An empty project list empties Data and returns early.
            if (projects != null && projects.Count() == 0)
            {
                Data.Clear();
                this.HideBusy();
                return;
            }
            // A project stays when any field contains the text or FindServices returns any
            // service. For example, Filter "12" keeps a project with Id 512 and one named "Q12
            // plan".
            if (!string.IsNullOrEmpty(Filter)) 
                projects = projects.Where((p) =>
                /* Convert Project Id to string for comparison */
                $"{p.Id}".Contains(Filter, StringComparison.InvariantCultureIgnoreCase) ||
                (p.Name?.Contains(Filter, StringComparison.InvariantCultureIgnoreCase) ?? false) ||
                (p.Description?.Contains(Filter, StringComparison.InvariantCultureIgnoreCase) ?? false) ||
                (p.Comment?.Contains(Filter, StringComparison.InvariantCultureIgnoreCase) ?? false) ||
                (p.FindServices(p.Services, Filter) is { } parameterDefViewModels &&
                 parameterDefViewModels.Any()));
            
            // Worked out once before the per-project loop and passed to GetGroupMatch for every
            // project; -1 is the id of the all-groups entry.
            bool isAllChecked = BrilaTro.Tools.IsChecked(GroupViewModels, -1); // Cache result

            // Group matching is used only when both the user links and a group besides "All" exist.
            // Projects without a matching group are dropped. GroupName has the form "Name
            // <UserFullName>".
            if (Context.ProjectUserLinks != null && GroupViewModels?.Any(g => g.Id >= 0) == true)
                projectViewModels = projects
                    .Select((d) => new { d, grp = Tools.GetGroupMatch(d.Id, GroupViewModels, Context.ProjectUserLinks, isAllChecked) })
                    .Where((a) => a.grp != null)
                    .Select((a) => new CommonProjectViewModel(a.d)
                    {
                        GroupId = a.grp.Id,
                        GroupName = a.grp.Name + " <" + a.grp.UserFullName + ">"
                    })
                    .ToList();

            // Fallback when the user has no group or the links did not load. The links are ordered
            // by Type, so FirstOrDefault picks the link with the lowest Type for each project. Here
            // a project with no link is kept, with a null GroupId.
            if (projectViewModels == null)
            {
                // With no links, the list is empty, so every project gets a null link and a null
                // group.
                List<GroupRoleViewModel> orderedPULinks = (Context.ProjectUserLinks ?? []).OrderBy((pu) => pu.Type).ToList();

                // Example: project 7 has links with Type 2 and Type 0. The Type 0 link comes first
                // in the ordering, so its GroupId is used. GetGroup then looks up that group's
                // Name.
                projectViewModels = projects
                    .Select((p) => new { p, link = orderedPULinks.FirstOrDefault((pu) => pu.ProjectId == p.Id) })
                    .Select((a) => new CommonProjectViewModel(a.p)
                    {
                        GroupId = a.link?.GroupId,
                        GroupName = BrilaTro.Tools.GetGroup(GroupViewModels, a.link?.GroupId)?.Name
                    })
                    .ToList();
            }

            // The sort and the two filters below only compose deferred queries. They run when the
            // items are enumerated into Data.
            if (projectViewModels != null)
            {
                switch (SortState)
                {
                    case SortIconState.SortByIdAsc:
                        projectViewModels = projectViewModels.OrderBy((d) => d.Id);
                        break;
                    case SortIconState.SortByNameAsc:
                        projectViewModels = projectViewModels.OrderBy((d) => d.Name);
                        break;
                    case SortIconState.SortByNameDesc:
                        projectViewModels = projectViewModels.OrderByDescending((d) => d.Name);
                        break;
                    case SortIconState.SortByDateAsc:
                        projectViewModels = projectViewModels.OrderBy((d) => d.Dtm);
                        break;
                    case SortIconState.SortByDateDesc:
                        projectViewModels = projectViewModels.OrderByDescending((d) => d.Dtm);
                        break;
                }

                if (!ShowDisabled) projectViewModels = projectViewModels.Where((d) => d.Status != ProjectStatus.Disabled);

                if (!ShowEmpty) projectViewModels = projectViewModels.Where((project) => project.Services.Any());
            }

            if (projectViewModels != null)
            {
                // Data is cleared and refilled in place, not replaced, so OnPropertyChanging for
                // Data does not fire; the new items are hooked by HookProjectsCustomEvents below.
                Data.Clear();
                await foreach (var project in projectViewModels.ToAsyncEnumerable()) Data.Add(project);
            }
            CommandChangeCanExecute();
            HookProjectsCustomEvents();
        }
        finally
        {
            // Runs even when an exception escapes, so a failed build never blocks later builds.
            _isLoading = false;
            this.HideBusy();
        }
    }

    /// <summary>
    /// Returns an empty collection when there is no context or the fetch throws; the exception goes
    /// to AddError. Otherwise it returns the context's result for the user, called with true.
    /// </summary>
    public async Task<ObservableCollection<BrilaTro.API.ProjectViewModel>> GetProjectsAsync()
    {
        try
        {
            if (Context == null) return await Task.FromResult(new ObservableCollection<BrilaTro.API.ProjectViewModel>());
            return await Context.GetProjectsAsync(UserId ?? CurrentUserId, true);
        }
        catch (Exception e)
        {
            AddError(e);
        }
        return await Task.FromResult(new ObservableCollection<BrilaTro.API.ProjectViewModel>());
    }

    /// <summary>
    /// Token source of the pending debounced rebuild after a change to the Context.Projects
    /// collection.
    /// </summary>
    CancellationTokenSource? _cancelDelayLoadProjectsTokenSource = null;

    /// <summary>
    /// Waits 500 ms, then reloads with the given filter unless cancelled. A cancel during the delay
    /// makes Task.Delay throw, and that is lost in the discarded task. The flag check catches a
    /// cancel that lands just after the delay ends.
    /// </summary>
    public async Task FilterProjectsAsync(string? filter, CancellationTokenSource? cancelFilter = null)
    {
        await Task.Delay(500, cancelFilter?.Token ?? CancellationToken.None);
        if (!(cancelFilter?.IsCancellationRequested ?? false))
            await LoadProjectsAsync(UserId ?? CurrentUserId, filter);
    }

    /// <summary>
    /// Generated change hooks of the three observable fields; all of them go through one debounce.
    /// </summary>
    partial void OnFilterChanged(string value) => FilterChanged();
    partial void OnShowDisabledChanged(bool value) => FilterChanged();
    partial void OnShowEmptyChanged(bool value) => FilterChanged();

    /// <summary>
    /// The search box and the Show disabled / Show empty boxes, once the page has loaded: a newer
    /// change cancels the pending one, so only the last is applied.
    /// </summary>
    private void FilterChanged()
    {
        // Before LoadAsync finishes, changes start nothing; the first load applies Filter itself.
        if (!_loaded) return;
        _cancelFilter?.Cancel();
        _cancelFilter = new CancellationTokenSource();
        // Not awaited. The current Filter is passed in, while ShowDisabled and ShowEmpty are read
        // later, when Data is built.
        _ = FilterProjectsAsync(Filter, _cancelFilter);
    }

    /// <summary>
    /// Hooks the new collection. The old one was already unhooked in OnPropertyChanging, before the
    /// value was replaced.
    /// </summary>
    partial void OnGroupViewModelsChanged(ObservableCollection<GroupViewModel> value) => HookGroupViewModelsEvents(value);

    public override bool CanRefreshOnBackNavigation(string previousCommand, DateTime commandTime)
    {
        // Coming back from the "New" command always refreshes the list; any other command is
        // decided by the base class.
        if (previousCommand == "New") return true;
        else return base.CanRefreshOnBackNavigation(previousCommand, commandTime);
    }

    /// <summary>
    /// The two sort commands are always allowed; any other command is decided by CanDoProject from
    /// the context, the selected item and the command name.
    /// </summary>
    public override bool CanCommandAction(in string p) =>
        p switch
        {
            "SortByName" => true,
            "SortByDate" => true,
            _ => BrilaTro.Common.Tools.CanDoProject(Context, SelectedItem, p)
        };

    public override async Task CommandActionAsync(string p)
    {
        switch (p)
        {
            case "SortByName":
            case "SortByDate":
                // The sort state is toggled and then a full RefreshAsync runs, which refetches
                // from the server rather than only reordering Data.
                SortState = BrilaTro.Common.Tools.ToggleSortState(p, SortState);
                await RefreshAsync();
                break;
            default:
                await base.CommandActionAsync(p);
                break;
        }
    }

    /// <summary>
    /// Runs while the old values are still in place, so the old Data items and the old group
    /// collection can be unhooked before they are replaced.
    /// </summary>
    protected override void OnPropertyChanging(PropertyChangingEventArgs e)
    {
        switch (e.PropertyName)
        {
            case nameof(Data):
                UnhookProjectsCustomEvents();
                break;
            case nameof(GroupViewModels):
                UnhookGroupViewModelsEvents(GroupViewModels);
                break;
        }
        base.OnPropertyChanging(e);
    }

    #region Custom/Specialized event handling

    // Another way, aside from wholesale union, to combine DB local objects events into bindings
    private void HookContextCustomEvents()
    {
        if (Context == null)
            return;
        // Removes first, so calling this again still leaves one subscription for each event.
        UnhookContextCustomEvents();

        Context.PropertyChanging += Context_PropertyChanging;
        Context.PropertyChanged += Context_PropertyChanged;
    }

    private void UnhookContextCustomEvents()
    {
        if (Context == null)
            return;
        Context.PropertyChanging -= Context_PropertyChanging;
        Context.PropertyChanged -= Context_PropertyChanged;
    }

    private void HookUserPreferencesCustomEvents()
    {
        if (UserPreferences == null)
            return;
        UserPreferences.ProjectPreferences.UserGroupPropertyChanged -= ProjectPreferences_UserGroupUXPropertyChanged;
        // Removing and then adding again leaves one subscription, however often this runs.
        UserPreferences.ProjectPreferences.UserGroupPropertyChanged += ProjectPreferences_UserGroupUXPropertyChanged;
    }

    private void UnhookUserPreferencesCustomEvents()
    {
        if (UserPreferences == null)
            return;
        UserPreferences.ProjectPreferences.UserGroupPropertyChanged -= ProjectPreferences_UserGroupUXPropertyChanged;
    }

    private void HookProjectsCustomEvents()
    {
        if (Data == null) return;
        foreach (var project in Data) 
            HookProjectCustomEvents(project);
    }

    /// <summary>
    /// Hooks the project and each of its current services. Services added later are hooked only
    /// when this runs again for the project.
    /// </summary>
    private void HookProjectCustomEvents(CommonProjectViewModel project)
    {
        if (project == null) return;
        project.PropertyChanged -= Project_PropertyChanged;
        project.PropertyChanged += Project_PropertyChanged;
        project.UXPropertyChanged -= Project_UXPropertyChanged;
        project.UXPropertyChanged += Project_UXPropertyChanged;
        foreach (var service in project.Services)
        {
            service.UXPropertyChanged -= Service_UXPropertyChanged;
            service.UXPropertyChanged += Service_UXPropertyChanged;
        }
    }

    private void UnhookProjectsCustomEvents()
    {
        if (Data == null) return;
        foreach (var project in Data) 
            UnhookProjectCustomEvents(project);
    }

    private void UnhookProjectCustomEvents(CommonProjectViewModel project)
    {
        if (project == null) return;
        project.PropertyChanged -= Project_PropertyChanged;
        project.UXPropertyChanged -= Project_UXPropertyChanged;
        foreach (var service in project.Services)
            service.UXPropertyChanged -= Service_UXPropertyChanged;
    }

    /// <summary>
    /// Hooks the collection and each group's UXPropertyChanged. Removing before adding keeps one
    /// handler per group.
    /// </summary>
    private void HookGroupViewModelsEvents(ObservableCollection<GroupViewModel> groupViewModels)
    {
        if (groupViewModels == null) return;
        groupViewModels.CollectionChanged -= GroupViewModels_CollectionChanged;
        groupViewModels.CollectionChanged += GroupViewModels_CollectionChanged;
        for (int i = 0; i < groupViewModels.Count; i++)
        {
            groupViewModels[i].UXPropertyChanged -= GroupViewModel_PropertyChanged;
            groupViewModels[i].UXPropertyChanged += GroupViewModel_PropertyChanged;
        }
    }

    private void UnhookGroupViewModelsEvents(ObservableCollection<GroupViewModel> groupViewModels)
    {
        if (groupViewModels == null) return;
        groupViewModels.CollectionChanged -= GroupViewModels_CollectionChanged;
        for (int i = 0; i < groupViewModels.Count; i++)
            groupViewModels[i].UXPropertyChanged -= GroupViewModel_PropertyChanged;
    }

    /// <summary>
    /// Keeps the per-group hooks in step with the collection: added groups are hooked and removed
    /// groups are unhooked.
    /// </summary>
    private void GroupViewModels_CollectionChanged(object? sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        if (e.NewItems != null)
            foreach (GroupViewModel newItem in e.NewItems)
            {
                newItem.UXPropertyChanged -= GroupViewModel_PropertyChanged;
                newItem.UXPropertyChanged += GroupViewModel_PropertyChanged;
            }
        if (e.OldItems != null)
            foreach (GroupViewModel oldItem in e.OldItems)
                oldItem.UXPropertyChanged -= GroupViewModel_PropertyChanged;
    }

    /// <summary>
    /// A group ticked in the tree (UX.IsChecked); the ticks SetUserGroupCheckedAsync sets itself,
    /// while the preferences hold events off, start nothing.
    /// </summary>
    private void GroupViewModel_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (sender is not GroupViewModel groupViewModel) return;
        // Only an explicit false stops the handler; null preferences let the change through.
        if (UserPreferences?.ProjectPreferences.UXChangesTriggerEvents == false) return;

        switch (e.PropertyName)
        {
            case nameof(GroupViewModel.IsChecked):
                _ = SetUserGroupCheckedAsync(groupViewModel);
                break;
        }
    }

    /// <summary>
    /// Before Context.Projects is replaced, the old collection is still readable, so its
    /// CollectionChanged handler is detached here. Exceptions are swallowed.
    /// </summary>
    private void Context_PropertyChanging(object? sender, PropertyChangingEventArgs e)
    {
        if (Context == null)
            return;
        try
        {
            switch (e.PropertyName)
            {
                case nameof(Context.Projects):
                    UnhookProjectsCollectionEvents(Context.Projects);
                    break;
            }
        }
        catch { }
    }

    /// <summary>
    /// A new Projects collection triggers an immediate rebuild, which is not awaited, and is hooked
    /// for later item changes. The rebuild returns at once when one is already running.
    /// </summary>
    private void Context_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (Context == null)
            return;
        try
        {
            switch (e.PropertyName)
            {
                case nameof(Context.Projects):
                    if (Context?.Projects != null)
                    {
                        _ = LoadProjectsAsync();
                        HookProjectsCollectionEvents(Context.Projects);
                    }
                    break;
            }
        }
        catch { }
    }

    private void HookProjectsCollectionEvents(ObservableCollection<BrilaTro.API.ProjectViewModel> projects)
    {
        if (projects == null) return;
        projects.CollectionChanged -= Projects_CollectionChanged;
        projects.CollectionChanged += Projects_CollectionChanged;
    }

    private void UnhookProjectsCollectionEvents(ObservableCollection<BrilaTro.API.ProjectViewModel> projects)
    {
        if (projects == null) return;
        projects.CollectionChanged -= Projects_CollectionChanged;
    }

    /// <summary>
    /// Each change cancels the pending delay and starts another one. A burst of twenty adds made
    /// within 500 ms of each other leads to a single rebuild, 500 ms after the last add.
    /// </summary>
    private void Projects_CollectionChanged(object? sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        _cancelDelayLoadProjectsTokenSource?.Cancel();
        _cancelDelayLoadProjectsTokenSource = new CancellationTokenSource();
        _ = DelayLoadProjectsAsync(_cancelDelayLoadProjectsTokenSource.Token);
    }

    private async Task DelayLoadProjectsAsync(CancellationToken cancellationToken)
    {
        if (_cancelDelayLoadProjectsTokenSource?.IsCancellationRequested ?? false) return;
        try
        {
            // A cancel makes the delay throw; the empty catch ends this pending run without a
            // rebuild.
            await Task.Delay(500, cancellationToken);
            _ = LoadProjectsAsync();
        }
        catch { }
    }

    private void ProjectPreferences_UserGroupUXPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (sender is not GroupViewModel userGroup) return;
    }

    private void Project_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
    }

    private void Project_UXPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
    }
    
    /// <summary>
    /// When a service's UX.IsFiltered turns true, the flag is set back to false first, and the
    /// change that causes returns at the check above. The service is then opened with its summary
    /// loaded and previews not loaded.
    /// </summary>
    private void Service_UXPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (sender is not ParameterDefViewModel service) return;
        switch (e.PropertyName)
        {
            case nameof(UXProperties.IsFiltered):
                if (!service.UX.IsFiltered) return;
                service.UX.IsFiltered = false;
                // The owning project is found in Data by the service's ProjectId.
                var project = Data.FirstOrDefault(p => p.Id == service.ProjectId);
                _ = OpenServiceAsync(project, service, false, true, null);
                break;
        }
    }

    #endregion Custom/Specialized event handling

    public async Task DisableEnableProjectAsync(CommonProjectViewModel p)
    {
        // A null project, or a status other than Ready or Disabled, does nothing.
        if (p == null) return;
        switch (p.Status)
        {
            case ProjectStatus.Ready:
                await EnableProjectAsync(p);
                break;
            case ProjectStatus.Disabled:
                await DisableProjectAsync(p);
                break;
        }
    }

    /// <summary>
    /// Handlers on p are detached for the whole operation and reattached at the end on every path,
    /// including a declined confirmation or an exception.
    /// </summary>
    private async Task DisableProjectAsync(CommonProjectViewModel p)
    {
        this.SetBusy("Disabling project...");
        UnhookProjectCustomEvents(p);
        try
        {
            if (await this.DisplayAlertAsync("Confirm Disable", $"Are you sure you want to disable the project {p.Name}?",
                    "Yes", "No"))
            {
                // The status is changed locally before the request. The SystemSettingValue flag is
                // set around the update call and cleared after it returns.
                p.Status = ProjectStatus.Disabled;
                p.EditableValueState |= EditableState.SystemSettingValue;
                var projectResponse = await Context.ProjectClient
                    .UpdateAsync(UserId ?? CurrentUserId, p);
                p.EditableValueState &= ~EditableState.SystemSettingValue;
                // Only a 2xx response with a result updates the lists. A project now disabled is
                // removed from Data when disabled ones are hidden.
                if (projectResponse.StatusCode >= 200 && projectResponse.StatusCode < 300 &&
                    projectResponse.Result != null)
                {
                    if (projectResponse.Result?.Status == ProjectStatus.Disabled)
                        if (!ShowDisabled)
                            Data.Remove(p);
                    FindAndUpdateProject(projectResponse.Result);
                }
                // Raised explicitly once the user has confirmed, whatever the response was.
                p.RaisePropertyChanged(nameof(p.Status));
            }
        }
        catch (Exception e)
        {
            SendException("Disable Project", "An exception occurred while disabling the project. See the error log for more details.");
            AddError(e);
        }
        HookProjectCustomEvents(p);
        this.HideBusy();
    }
    
    private async Task EnableProjectAsync(CommonProjectViewModel p)
    {
        this.SetBusy("Enabling project...");
        UnhookProjectCustomEvents(p);
        try
        {
            if (await this.DisplayAlertAsync("Confirm Enable", $"Are you sure you want to enable the project {p.Name}?",
                    "Yes", "No"))
            {
                // Same sequence as DisableProjectAsync, without removing anything from Data.
                p.Status = ProjectStatus.Ready;
                p.EditableValueState |= EditableState.SystemSettingValue;
                var projectResponse = await Context.ProjectClient
                    .UpdateAsync(UserId ?? CurrentUserId, p);
                p.EditableValueState &= ~EditableState.SystemSettingValue;
                if (projectResponse.StatusCode >= 200 && projectResponse.StatusCode < 300 &&
                    projectResponse.Result != null)
                    FindAndUpdateProject(projectResponse.Result);
                p.RaisePropertyChanged(nameof(p.Status));
            }
        }
        catch (Exception e)
        {
            SendException("Enable Project", "An exception occurred while enabling the project. See the error log for more details.");
            AddError(e);
        }
        HookProjectCustomEvents(p);
        this.HideBusy();
    }

    /// <summary>
    /// Looks up the Context.Projects entry with the same Id as the response and passes it to
    /// AssignByMembers with true and the member names Children and Services. A null response or no
    /// match does nothing.
    /// </summary>
    private void FindAndUpdateProject(BrilaTro.API.ProjectViewModel? p)
    {
        if (p == null) return;
        var project = Context?.Projects.FirstOrDefault(d => d.Id == p.Id);
        if (project == null) return;
        p.AssignByMembers(project, true, "Children", nameof(project.Services));
    }

    #region SendException

    public override async Task DeleteCommandActionAsync(CommonProjectViewModel p)
    {
        await DeleteProjectAsync(p);
    }

    /// <summary>
    /// Deleting takes two confirmations. The typed text must be exactly "Yes", with case, so "yes"
    /// stops here; after that, a Yes/No dialog must also be accepted.
    /// </summary>
    public async Task DeleteProjectAsync(CommonProjectViewModel p)
    {
        var result = await this.DisplayInputAsync("Confirm Deletion", "Please enter \"Yes\" to confirm deletion",
            "Confirm", "Cancel");
        // A dismissed input dialog returns null and nothing is deleted.
        if (result == null) return;
        // Item2 of the first returned pair holds the text the user typed.
        if (!result.FirstOrDefault().Item2.Equals("Yes", StringComparison.Ordinal)) return;
        if (await this.DisplayAlertAsync("Confirm Deletion", $"Are you sure you want to delete the project {p.Name}?",
                "Yes", "No"))
        {
            // Deletes on the server for the current user, then removes the item from the shown
            // list.
            await Context.ProjectClient.DeleteAsync(UserId ?? CurrentUserId, p.Id);
            Data.Remove(p);
        }
    }

    /// <summary>
    /// Loads the service and the project's classes through the context while busy, then navigates
    /// with them.
    /// </summary>
    public async Task OpenServiceAsync(BrilaTro.API.ProjectViewModel? project, ParameterDefViewModel service, bool loadPreviews,
    bool loadSummary, int? summaryServiceId)
    {
        this.SetBusy("Loading service");
        var stpd = await BrilaTro.Tools.LoadServiceAsync(Context, project, service.Id, null,
        true, true, false, false);
        var categories = await Context.GetClassesAsync(project.Id);
        this.SetBusy("Opening Service");
        OpenService(project, categories, stpd, loadPreviews, loadSummary, summaryServiceId);
        this.HideBusy();
    }

    public void OpenService(BrilaTro.API.ProjectViewModel project, ObservableCollection<ClassesViewModel> categories, ParameterDefViewModel pd,
        bool loadPreviews, bool loadSummary, int? summaryServiceId)
    {
        // Both branches push the same navigation parameters; IsSimpleView only picks
        // BasicServicePage or ServicePage.
        if (IsSimpleView)
            this.Push<BasicServicePage, ProjectServiceNavigation>(new(UserId ?? CurrentUserId)
            {
                Project = project.DeepClone(),
                ServiceId = pd.Id,
                LoadPreviews = loadPreviews,
                LoadSummary = loadSummary,
                SummaryServiceId = summaryServiceId
            });
        else
            this.Push<ServicePage, ProjectServiceNavigation>(new(UserId ?? CurrentUserId)
            {
                Project = project.DeepClone(),
                ServiceId = pd.Id,
                LoadPreviews = loadPreviews,
                LoadSummary = loadSummary,
                SummaryServiceId = summaryServiceId
            });
    }

    /// <summary>
    /// Keeps the all-groups entry (Id -1) consistent with the rest. Ticking it ticks every group,
    /// clearing it clears every group, and changing any other group clears the -1 entry. Does
    /// nothing once disposed.
    /// </summary>
    private async Task SetUserGroupCheckedAsync(GroupViewModel userGroup)
    {
        if (Disposed)
            return;
        if (UserPreferences == null)
            await this.LoadUserPreferencesAsync(UserId ?? CurrentUserId);
        if (GroupViewModels == null) return;

        // With events off, GroupViewModel_PropertyChanged ignores every tick set below, so these
        // changes do not call this method again.
        UserPreferences.ProjectPreferences.UXChangesTriggerEvents = false;

        if (userGroup.Id == -1 && userGroup.UX.IsChecked)
        {
            foreach (var u in GroupViewModels)
                u.UX.IsChecked = true;
        }
        else if (userGroup.Id == -1 && !userGroup.UX.IsChecked)
        {
            foreach (var u in GroupViewModels)
                u.UX.IsChecked = false;
        }
        else if (userGroup.Id != -1)
            GroupViewModels.FirstOrDefault(u => u.Id == -1).UX.IsChecked = false;

        // Turned back on only after all ticks are set; only then do further user ticks reach this
        // method.
        UserPreferences.ProjectPreferences.UXChangesTriggerEvents = true;
    }

    /// <summary>
    /// Navigates to ProjectPage with the project and the effective user id; a navigation exception
    /// is recorded by AddError.
    /// </summary>
    public void ShowProject(CommonProjectViewModel p)
    {
        try
        {
            this.SetBusy($"Load project {p.Name}");
            this.Push<ProjectPage, BaseProjectNavigation>(new(p) { UserId = UserId ?? CurrentUserId });
            this.HideBusy();
        }
        catch (Exception e)
        {
            AddError(e);
        }
    }

    #endregion SendException
    /// <summary>
    /// Rebuilds Data from the context's current projects with the present filter and switches,
    /// without refetching.
    /// </summary>
    private async Task FilterAcceptActionAsync()
    {
        await LoadProjectsAsync();
    }
    #region Dispose


    /// <summary>
    /// The backing field is used directly, so nulling it bypasses the generated change hooks. Every
    /// subscription is removed while Context is still available, before the base dispose runs.
    /// </summary>
    public override async ValueTask DisposeAsync(bool forceGC = false)
    {
        UnhookGroupViewModelsEvents(_groupViewModels);
        _groupViewModels = null;
        FilterAcceptCommand = null;
        DisableProjectCommand = null;
        EnableProjectCommand = null;
        ShowProjectCommand = null;
        UnhookContextCustomEvents();
        UnhookProjectsCollectionEvents(Context?.Projects);
        UnhookUserPreferencesCustomEvents();
        UnhookProjectsCustomEvents();
        await base.DisposeAsync(forceGC);
    }
    #endregion Dispose

    #endregion ViewModel
}

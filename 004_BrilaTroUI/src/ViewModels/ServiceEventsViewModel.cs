/*
 * Loads service events for a user, project or service within a time window, copies them into local
 * view models with project and service names, and keeps a filtered copy for display.
 * ServiceEventsNavigation carries the event type and status filters. Changing either filter
 * rebuilds FilteredData from the already loaded Data without fetching again. LoadAsync and
 * RefreshAsync both end in LoadEventsAsync, which fetches, sets Data, then filters, all inside a
 * busy indicator. A failed fetch is reported through AddError and SendException and yields an
 * empty collection.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using DorsaFen;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace BrilaTro.UI.ViewModels;

[Microsoft.UI.Xaml.Data.Bindable]
public class ServiceEventsNavigation : BaseServiceNavigation
{
    /// <summary>
    /// Starting with only Unknown means FilterData applies no type filter, so every event type
    /// passes at first.
    /// </summary>
    private ObservableCollection<ServiceEventType> _eventtypefilter = [ServiceEventType.Unknown];
    public ServiceEventsNavigation() { }
    public ServiceEventsNavigation(string userId) : base(userId) { }
    public ServiceEventsNavigation(UserViewModel user) : base(user) { }
    public ObservableCollection<ServiceEventType> EventTypeFilter
    {
        get => _eventtypefilter;
        set => SetProperty(ref _eventtypefilter, value);
    }
    private ObservableCollection<ServiceEventStatus> _eventstatusfilter = [ServiceEventStatus.Unknown];
    public ObservableCollection<ServiceEventStatus> EventStatusFilter
    {
        get => _eventstatusfilter;
        set => SetProperty(ref _eventstatusfilter, value);
    }

}
public class ServiceEventViewModel : API.ServiceEventViewModel
{
    private string? _projectName;
    public string? ProjectName
    {
        get => _projectName;
        set => SetProperty(ref _projectName, value);
    }

    private string? _serviceName;
    public string? ServiceName
    {
        get => _serviceName;
        set => SetProperty(ref _serviceName, value);
    }

    /// <summary>
    /// Null when either End or Start is null, since the subtraction works on nullable values.
    /// </summary>
    public TimeSpan? Duration => End - Start;

    /// <summary>
    /// The divisor is never below 1. For example, a 10 minute Duration with ResultCount 4 gives 2.5
    /// minutes, and a null or zero ResultCount divides by 1.
    /// </summary>
    public TimeSpan? AvgDuration => Duration / Math.Max(1, ResultCount ?? 1);
}
[Microsoft.UI.Xaml.Data.Bindable]
public class ServiceEventsViewModel : BasePersistenceDataViewModel<ServiceEventViewModel, ServiceEventsNavigation>
{
    public ServiceEventsViewModel() : base()
    {
        Title = "Service Events";
    }
    private ObservableCollection<ServiceEventViewModel> _filtereddata;
    public ObservableCollection<ServiceEventViewModel> FilteredData
    {
        get => _filtereddata;
        set => SetProperty(ref _filtereddata, value);
    }

    public override async Task RefreshAsync(bool checkUnsaved = true)
    {
        await base.RefreshAsync(checkUnsaved);

        // Skipped while UnsavedChanges is true, so edited Data is not replaced by a reload.
        if (!UnsavedChanges)
            await LoadEventsAsync();
    }
    public override async Task LoadAsync(ServiceEventsNavigation n)
    {
        await base.LoadAsync(n);

        await LoadEventsAsync();
    }
    public async Task LoadEventsAsync()
    {
        SetBusy("Loading service events...");

        var events = await GetServiceEventsAsync();

        Data = events;

        FilteredData = FilterData(Data);

        HideBusy();
    }
    public async Task<ObservableCollection<ServiceEventViewModel>> GetServiceEventsAsync()
    {
        ObservableCollection<ServiceEventViewModel> r = [];

        try
        {
            // The navigation's user takes precedence over this view model's user, then the current
            // user. A set project clears the user so that events are requested for the project as
            // a whole.
            var userId = NavigationParameter.UserId ?? UserId ?? CurrentUserId;
            if (NavigationParameter.Project != null)
                userId = null;

            var response = await Context.ServicesClient.GetEventsAsync(userId, NavigationParameter.Project?.Id, NavigationParameter.ServiceId, NavigationParameter.FilterStart, NavigationParameter.FilterEnd);

            r = response?.Result?.ToList().ConvertAll(r => r.CloneAs<ServiceEventViewModel>()).ToObservableCollection();

            foreach (var e in r)
            {
                // Names come from locally held projects, and events whose project is not found
                // keep null names.
                var project = Context.GetProjectLocal(e.ProjectId);
                if (project != null)
                {
                    var service = project.Services.GetChild(e.ServiceId);

                    e.ProjectName = project?.Name;
                    e.ServiceName = service?.Name;
                }
            }
        }
        catch (Exception ex)
        {
            AddError(ex);

            SendException("Load Service Events", "An exception occurred while loading service events. Please see error log for more information.");

            r = [];
        }

        return r;
    }
    public ObservableCollection<ServiceEventViewModel> FilterData(ICollection<ServiceEventViewModel> data)
    {
        // Sets the busy message only when not already busy, but HideBusy below always runs. When
        // called from LoadEventsAsync, the indicator is therefore cleared here before HideBusy
        // runs again there.
        if (!IsBusy) SetBusy("Filtering service events...");

        var o = data;

        // A filter applies only when it is non-empty and holds some value other than Unknown. With
        // Unknown plus one other type, events of either type are kept.
        if (NavigationParameter.EventTypeFilter?.Count > 0)
            if (!NavigationParameter.EventTypeFilter.All(et => et == ServiceEventType.Unknown))
                o = o?.Where(d => NavigationParameter.EventTypeFilter.Contains(d.EventType)).ToObservableCollection();

        if (NavigationParameter.EventStatusFilter?.Count > 0)
            if (!NavigationParameter.EventStatusFilter.All(es => es == ServiceEventStatus.Unknown))
                o = o?.Where(fd => NavigationParameter.EventStatusFilter.Contains(fd.Status)).ToObservableCollection();

        HideBusy();

        // Returns a fresh collection even when no filter applied, or null when data is null.
        return o?.ToObservableCollection();
    }
    public override async Task CommandActionAsync(string p)
    {
        await base.CommandActionAsync(p);
    }
    public override async Task NavigationPropertyChangedAsync(PropertyChangedEventArgs args)
    {
        switch (args.PropertyName)
        {
            // Both filter changes refilter the existing Data in memory without calling the server.
            case nameof(NavigationParameter.EventTypeFilter):
                FilteredData = FilterData(Data);
                break;
            case nameof(NavigationParameter.EventStatusFilter):
                FilteredData = FilterData(Data);
                break;
        }

        await base.NavigationPropertyChangedAsync(args);
    }
    public override async ValueTask DisposeAsync(bool forceGC = false)
    {
        // Disposes the filtered items before clearing the collection and running base disposal.
        // The property is set to null only after base disposal.
        await FilteredData.DisposeBindableBaseAsync();
        FilteredData?.Clear();
        await base.DisposeAsync(forceGC);

        FilteredData = null;
    }
}

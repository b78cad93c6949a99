/*
 * Loads and shows a filtered list of log entries. RefreshAsync runs the base refresh, then reloads
 * through LoadAsync unless unsaved changes remain. LoadAsync shows a busy message, runs the base
 * load, titles the view with the service name, then fetches logs with every filter field of the
 * navigation parameter and stores the result in Data.
 */
using BrilaTro.API;
using System;
using System.ComponentModel;
using System.Threading.Tasks;




namespace BrilaTro.Common.ViewModels;

[Microsoft.UI.Xaml.Data.Bindable]
public class LogsViewModel : BasePersistenceDataViewModel<LogViewModel, LogsNavigation>
{
    public LogsViewModel()
    {
        Title = "Logs";
    }

    public override async Task RefreshAsync(bool checkUnsaved = true)
    {
        await base.RefreshAsync(checkUnsaved);
        // Leaves the view unchanged while unsaved changes remain after the base refresh, so a
        // reload does not replace them.
        if (UnsavedChanges)
            return;

        await LoadAsync(NavigationParameter);
    }

    public async override Task LoadAsync(LogsNavigation n)
    {
        SetBusy("Loading logs");
        await base.LoadAsync(n);

        if (Service != null)
            Title = "Logs: " + Service.Name;

        // A navigation without a user id falls back to CurrentUserId.
        var logs = await Context.LogClient.GetAllAsync(n.ProjectId, n.ServiceId, n.DocumentId, n.DefId, n.ParameterId, n.VerId, n.WorkItemId, n.UserId ?? CurrentUserId, n.FilterStart, n.FilterEnd);
        Data = logs.Result;

        InfoMessage = $"Use this feature to view logs.";
        HideBusy();
    }

    protected override void OnPropertyChanged(PropertyChangedEventArgs args)
    {
        base.OnPropertyChanged(args);
    }
}

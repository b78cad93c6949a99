/*
 * Runs the main view model's periodic background work. StartBackgroundTasks starts thread-pool
 * timers for the work queue, master data, notification count, version check and heartbeat, plus
 * one session-validation timer kept in sessionValidationTimer. Each timer callback first asks
 * CheckSessionSafe whether the user is signed in and the session outlives one more interval, then
 * starts its async loader without awaiting it, so the callback's catch only sees exceptions thrown
 * before the loader's first await. ValidateSession watches Context.Config.Expiry, offers a refresh
 * prompt ten minutes before expiry (guarded by _refreshChecked), and on expiry clears the session
 * and broadcasts a LoginLogoutMessage. VersionCheckAsync and InvokeUpdateAsync find and launch an
 * installer, and the last handlers route log notifications and telemetry.
 */
using System.Collections.ObjectModel;
using System.Text.Json;
using BrilaTro.API;
using BrilaTro.Common.Models;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.Helpers;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.WinUI;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using System.Diagnostics;
using Windows.Storage;
using Windows.System.Threading;
using WinRT.Interop;
using Application = Microsoft.UI.Xaml.Application;
using DocumentsSummary = BrilaTro.API.DocumentsSummary;
using Microsoft.AppCenter.Crashes;
using Microsoft.AppCenter.Analytics;
using static BrilaTro.Core.MessageBus;

namespace BrilaTro.UI.ViewModels;

public partial class MainViewModel : BaseViewModel<BaseNavigationParameter>
{
    /// <summary>
    /// Goes through SetProperty, so bindings notice when the whole collection is replaced; OnError
    /// and RemoveError change its contents in place.
    /// </summary>
    public ObservableCollection<Error> Errors
    {
        get => _errors;
        set
        {
            SetProperty(ref _errors, value);
        }
    }

    /// <summary>
    /// Bindable text shown with the error list; raised through SetProperty like Errors.
    /// </summary>
    public string ErrorsLabel
    {
        get => _errorsLabel;
        set
        {
            SetProperty(ref _errorsLabel, value);
        }
    }

    /// <summary>
    /// Saves the passed preferences, or the current UserPreferences when none are passed, as JSON;
    /// returns early only when both are null. The user id falls back the same way, and separately:
    /// if up is given but its UserId is null, UserPreferences' UserId is used.
    /// </summary>
    private async Task OnUserPreferencesSavedAsync(UserPreferences up)
    {
        try
        {
            if (up == null && UserPreferences == null)
            {
                return;
            }
            string json = JsonSerializer.Serialize(up ?? UserPreferences);
            await Context.UserPreferencesClient.SaveAsync(up?.UserId ?? UserPreferences?.UserId, json);
        }
        catch (Exception ex)
        {
            // A failed save is reported through AddError and never propagates to the caller.
            AddError(ex);
        }
    }
    public void SetTitleBackground()
    {
        // TitleBackground is bound to the UI, so it is assigned on the dispatcher thread even when
        // called from a background timer.
        Tools.RunInUIThread(DispatcherQueue, delegate
        {
            TitleBackground = Common.Tools.GetTitleBackground();
        });
    }
    /// <summary>
    /// Only the session-validation loop checks for an existing timer. The five other timers are
    /// created anew on each call and their handles are not kept, so nothing here stops them later.
    /// </summary>
    public void StartBackgroundTasks()
    {
        ThreadPoolTimer.CreatePeriodicTimer(RunWorkQueueCheckLoop, workQueueInterval);
        ThreadPoolTimer.CreatePeriodicTimer(RunMasterDataLoop, masterdataInterval);
        ThreadPoolTimer.CreatePeriodicTimer(RunNotificationsLoop, notificationInterval);
        ThreadPoolTimer.CreatePeriodicTimer(RunVersionCheckLoop, versionCheckInterval);
        ThreadPoolTimer.CreatePeriodicTimer(RunHeartbeatCheckLoop, heartbeatCheckInterval);
        CreateSessionValidationLoop();

    }
    public void RunHeartbeatCheckLoop(ThreadPoolTimer timer)
    {
        try
        {
            // A false result only skips this tick; the timer keeps firing at
            // heartbeatCheckInterval.
            if (!CheckSessionSafe(timer, heartbeatCheckInterval))
            {
                return;
            }

            // Started without await; the timer callback returns at once while the check continues.
            HeartbeatCheckAsync();
            return;
        }
        catch (Exception ex)
        {
            AddError(ex);
            return;
        }
    }
    public void RunWorkQueueCheckLoop(ThreadPoolTimer timer)
    {
        try
        {
            // Skipped ticks leave the work-queue timer running at workQueueInterval.
            if (!CheckSessionSafe(timer, workQueueInterval))
            {
                return;
            }

            // Not awaited; LoadWorkQueueAsync catches and logs its own failures.
            LoadWorkQueueAsync();
            return;
        }
        catch (Exception ex)
        {
            AddError(ex);
            return;
        }
    }
    public void RunMasterDataLoop(ThreadPoolTimer timer)
    {
        try
        {
            // The master-data loop uses its own interval, so CheckSessionSafe's expiry margin is
            // masterdataInterval.
            if (!CheckSessionSafe(timer, masterdataInterval))
            {
                return;
            }
            LoadMasterDataAsync();
            return;
        }
        catch (Exception ex)
        {
            AddError(ex);
            return;
        }

    }
    public void RunNotificationsLoop(ThreadPoolTimer timer)
    {
        try
        {
            // The notification loop skips ticks the same way, with notificationInterval as the
            // margin.
            if (!CheckSessionSafe(timer, notificationInterval))
            {
                return;
            }
            LoadNotificationCountAsync();
            return;
        }
        catch (Exception ex)
        {
            AddError(ex);
            return;
        }
    }
    public void RunVersionCheckLoop(ThreadPoolTimer timer)
    {
        try
        {
            // The version check is gated on the session like the others, so it does not run while
            // signed out.
            if (!CheckSessionSafe(timer, versionCheckInterval))
            {
                return;
            }
            VersionCheckAsync();
            return;
        }
        catch (Exception ex)
        {
            AddError(ex);
        }
    }
    /// <summary>
    /// Does nothing while a session timer exists. RunSessionValidationLoop sets the field back to
    /// null when it stops, so a later call can start a fresh loop.
    /// </summary>
    public void CreateSessionValidationLoop()
    {
        if (sessionValidationTimer != null)
        {
            return;
        }

        sessionValidationTimer = ThreadPoolTimer.CreatePeriodicTimer(RunSessionValidationLoop, sessionTimerInterval);
    }
    /// <summary>
    /// Cancels itself on the first tick where ValidateSession returns false and clears
    /// sessionValidationTimer, so the check must be restarted through CreateSessionValidationLoop.
    /// </summary>
    public void RunSessionValidationLoop(ThreadPoolTimer timer)
    {
        try
        {
            bool result = ValidateSession();

            if (!result)
            {
                timer.Cancel();
                sessionValidationTimer = null;
            }

            return;
        }
        catch (Exception ex)
        {
            AddError(ex);
            return;
        }
    }

    /// <summary>
    /// Returns true to keep checking and false to stop the loop. With no config it keeps waiting.
    /// Example with expiry 12:00: at 11:52 the stored credentials are reloaded, and if the expiry
    /// is still 12:00 and no prompt was shown, the refresh prompt opens once. If a later tick finds
    /// the expiry more than ten minutes away after a prompt, the session was extended and the
    /// prompt is closed. At 12:00 or later the session is torn down.
    /// </summary>
    private bool ValidateSession()
    {
        var result = true;
        if (Context.Config == null)
        {
            Debug("SessionValidation: No config", NotificationArea.None, NotificationEvent.Information, NotificationLevel.Trace);
            return result;
        }
        if (Context.Config.Expiry.HasValue && DateTime.UtcNow >= Context.Config.Expiry.Value.AddMinutes(-10))
        {
            // Reloads stored credentials first, because another sign-in may already have moved the
            // expiry out of the warning window.
            Common.Tools.LoadAuthCredentials(Context.Config, false, true);
            if (Context.Config.Expiry.HasValue && DateTime.UtcNow >= Context.Config.Expiry.Value.AddMinutes(-10) && !_refreshChecked)
            {
                // Set before prompting so later ticks inside the window do not stack more prompts.
                _refreshChecked = true;
                CheckRefreshSessionAsync();
            }
        }
        else
        {
            if (_refreshChecked)
            {
                if (DateTime.UtcNow <= Context.Config.Expiry.Value.AddMinutes(-10))
                {
                    CloseRefreshRequestDialogAsync();
                }
            }
        }
        // && binds tighter than ||. The session counts as expired when the config has lost its
        // expiry while CurrentUserSession still has one, or when the config's expiry has been
        // reached.
        if (Context.Config.Expiry == null && CurrentUserSession?.AuthExpiry != null || Context.Config.Expiry.HasValue == true && DateTime.UtcNow >= Context.Config.Expiry)
        {
            Debug("SessionValidation: Session expired", NotificationArea.None, NotificationEvent.Information, NotificationLevel.Trace);
            SendWarning("Session expired", "Your session expired. You need to login again.");
            // Session fields are bound to the UI, so they are cleared on the dispatcher; the
            // stored credentials are then saved.
            _prevUserSession = null;
            Tools.RunInUIThread(DispatcherQueue, () => { CurrentUserSession = null; Context.Config.ClearAuthentication(); });
            Common.Tools.SaveAuthCredentials(Context.Config);
            Debug("Send LoginLogout from ValidateSession Expiry", NotificationArea.None, NotificationEvent.Information, NotificationLevel.Trace);
            // An empty LoginLogoutMessage tells listeners the user is now signed out.
            MessageBus.Send(new LoginLogoutMessage(string.Empty));
            CloseRefreshRequestDialogAsync();
            result = false;
        }
        else if (Context.Config.Expiry == null && CurrentUserSession?.AuthExpiry == null)
        {
            result = false;
        }
        return result;
    }
    /// <summary>
    /// Clears _refreshChecked first so a later warning can prompt again, then closes the prompt
    /// found by its title. The toast is sent only when such a prompt was open.
    /// </summary>
    private async Task CloseRefreshRequestDialogAsync()
    {
        _refreshChecked = false;
        var dlg = await Tools.FindOpenDialogAsync("Session Expiring", DispatcherQueue);
        if (dlg == null)
        {
            return;
        }
        await Tools.RunInUIThreadAsync(DispatcherQueue, () =>
                        {
                            dlg.Hide();
                        });
        SendToast("Login Session Refreshed", "Your login session was refreshed.");
    }

    /// <summary>
    /// Runs on the UI thread and returns if a "Session Expiring" dialog is already open. That title
    /// must match the one CloseRefreshRequestDialogAsync looks for. Any exception from the prompt
    /// or refresh is swallowed.
    /// </summary>
    private async Task CheckRefreshSessionAsync()
    {
        await Tools.RunInUIThreadAsync(DispatcherQueue, async () =>
                        {
                            if (await Tools.FindOpenDialogAsync("Session Expiring", DispatcherQueue) != null)
                            {
                                return;
                            }
                            try
                            {
                                bool refresh = await DisplayAlertAsync("Session Expiring", "Your login session will expire in less than 10 minutes, would you like to refresh your session?", "Yes", "No");

                                if (refresh)
                                {
                                    await RefreshLoginAsync();
                                }
                            }
                            catch { }
                        });
    }
    /// <summary>
    /// Confirms the stored token with a server call. On success the session is set for the current
    /// user. A 400 or 401 response clears authentication and stored credentials; other API status
    /// codes keep the session; any other exception also clears it.
    /// </summary>
    public async Task ValidateAuthenticationAsync()
    {
        if (!Context.Config.IsLoggedIn)
        {
            return;
        }

        // Captured before the call so the credentials cleared are those of the user whose check
        // failed.
        var userId = Context.Config.CurrentUser.Id;

        try
        {
            await Context.AccountClient.GetCurrentUserAsync();
            SetCurrentSession(Context.Config.CurrentUser.Id);
        }
        catch (SwaggerException ex)
        {
            if (ex.StatusCode == 400 //400 BadRequest
                || ex.StatusCode == 401 //401 Unauthorized
               )
            {
                Debug($"User not authenticated {ex}");
                Tools.RunInUIThread(DispatcherQueue, () => { Context.Config.ClearAuthentication(); Common.Tools.ClearAuthCredentials(userId); });
                _refreshChecked = false;
            }
            else
            {
                Debug($"Cannot get current user {ex}");
            }
        }
        catch (Exception ex)
        {
            Debug($"Cannot get current user {ex}");
            Tools.RunInUIThread(DispatcherQueue, () => { Context.Config.ClearAuthentication(); Common.Tools.ClearAuthCredentials(userId); });
            _refreshChecked = false;
        }
    }
    /// <summary>
    /// A tick while signed out, or too close to the session's expiry, is skipped; the loop keeps
    /// running, so it works again after the next sign-in (nothing restarts a cancelled loop).
    /// </summary>
    private bool CheckSessionSafe(ThreadPoolTimer timer, TimeSpan interval)
    {
        if (!(Context?.Config?.IsLoggedIn == true))
        {
            return false;
        }

        // Example with Expiry 12:00 and a 5-minute interval: a tick at 11:54 passes, a tick at
        // 11:56 is skipped. If Expiry is null, the lifted comparison is false and every tick is
        // skipped.
        bool loggedIn = DateTime.UtcNow < (Context.Config.Expiry - interval);
        return loggedIn;
    }

    private void LoadAuthCredentials()
    {
          return;
    }
    const string updateUrl = "https://downloads.example/install";
    /// <summary>
    /// Returns early once a new version has been flagged, so the prompt is not repeated, and waits
    /// until NavigationParameter is set. Packaged installs only get a sticky busy notice.
    /// Unpackaged installs clear stale installers and then ask whether to restart now or install on
    /// close.
    /// </summary>
    public async Task VersionCheckAsync()
    {
        try
        {
            if (Common.Tools.NewVersionAvailable)
            {
                return;
            }
            if (NavigationParameter == null)
            {
                return;
            }
            Common.Tools.UpdateURL = updateUrl;
            bool newVersion = await Common.Tools.CheckForUpdateAsync(Context);
            if (Tools.IsPackaged)
            {
                if (!newVersion)
                {
                    return;
                }
                SetBusySticky("New version available");
                return;
            }
            // CompareTo returning 0 or less means the running version is already the latest, so
            // files left in UpdatePath are removed.
            if (Common.Tools.LatestVersion != null && Common.Tools.LatestVersion.CompareTo(Common.Tools.AppVersion) <= 0)
            {
                if (Directory.Exists(Common.Tools.UpdatePath))
                {
                    Directory.GetFiles(Common.Tools.UpdatePath).ToList().ForEach(f => File.Delete(f));
                }
            }
            if (!newVersion)
            {
                return;
            }
            await Tools.RunInUIThreadAsync(DispatcherQueue, async () =>
                            {
                                SetBusySticky("New version available");
                                var update = await DisplayAlertAsync("New version available", "A new version is available, restart now to install?", "Yes", "No");
                                if (update == true)
                                {
                                    await InvokeUpdateAsync();
                                }
                                else
                                {
                                    // Saying "No" defers the install: MainWindow_Closed runs the
                                    // update when the window closes.
                                    Tools.MainWindow.Closed += MainWindow_Closed;
                                    SendToast("New version", "New version will install when the application is closed", TimeSpan.FromSeconds(30));
                                }
                            });
        }
        catch (Exception ex)
        {
            Debug($"Version Exception: {ex}");
            AddError(ex);
        }
    }
    /// <summary>
    /// Marks the close as handled and starts the installer instead, unless an update is already
    /// running or no new version is flagged. The update is not awaited.
    /// </summary>
    private void MainWindow_Closed(object sender, Microsoft.UI.Xaml.WindowEventArgs args)
    {
        if (!updating && Common.Tools.NewVersionAvailable)
        {
            args.Handled = true;
            InvokeUpdateAsync();
        }
    }
    /// <summary>
    /// The updating flag makes repeated calls return at once. It shows a blocking busy notice,
    /// polls once a second until the download finishes, starts the installer with silent restart
    /// switches if the file exists, then exits the app one second later whether or not an installer
    /// was found.
    /// </summary>
    private async Task InvokeUpdateAsync()
    {
        try
        {

            if (updating)
            {
                return;
            }
            if (!Common.Tools.NewVersionAvailable)
            {
                return;
            }
            updating = true;
            SetBusyBlocking("Waiting for update to download...");
            while (Common.Tools.Updating)
            {
                await Task.Delay(1000);
            }
            // The installer path is UpdatePath and LatestPackageName joined with a backslash.
            string path = Common.Tools.UpdatePath + "\\" + Common.Tools.LatestPackageName;
            if (File.Exists(path))
            {
                Process.Start(path, "/SILENT /SUPPRESSMSGBOXES /FORCECLOSEAPPLICATIONS /RESTARTAPPLICATIONS");
            }
        }
        catch (Exception ex)
        {
            AddError(ex);
        }
        // The exit has its own try, so it runs even when the steps above failed.
        try
        {
            await Task.Delay(1000); //Allow time to install
            Application.Current.Exit();
        }
        catch { }
        HideBusy();
    }

    public async Task HeartbeatCheckAsync()
    {
        await Common.Tools.CheckHeartBeatAsync();
        return;
    }

    /// <summary>
    /// Works only while the navigation pane is open. When signed in, it starts both loaders without
    /// awaiting them. When signed out, it replaces both collections with empty ones and broadcasts
    /// them so listening views clear.
    /// </summary>
    private async Task LoadWorkQueueAsync()
    {
        if (!IsNavigationPaneOpen)
        {
            return;
        }
        try
        {
            Debug("Load Work Queue");
            if (IsLoggedIn)
            {
                LoadDocumentQueueAsync();
                LoadWorkItemQueueAsync();
            }
            else
            {
                Context.DocumentQueue = new ObservableCollection<DocumentsSummary>();
                MessageBus.Send(new WorkQueueMessage(Context.DocumentQueue));
                Context.WorkItems = new ObservableCollection<WorkFlowSummary>();
                MessageBus.Send(new WorkItemsMessage(Context.WorkItems));
            }
        }
        catch (Exception ex)
        {
            Debug($"LoadWorkQueue Exception: {ex}");
        }
        await Task.FromResult(true);
        return;
    }
    private async Task LoadDocumentQueueAsync()
    {
        var list = await Context.GetDocumentQueueAsync();
        Context.DocumentQueue = list;
        MessageBus.Send(new WorkQueueMessage(Context.DocumentQueue));
    }
    private async Task LoadWorkItemQueueAsync()
    {
        // Asks for workflows from now minus WorkFlowTimeSpan up to one day ahead. With no
        // preferences the window is the last 30 days through tomorrow.
        var list = await Context.GetWorkFlowSummaryAsync(CurrentUserId, DateTime.UtcNow - (UserPreferences?.WorkFlowTimeSpan ?? TimeSpan.FromDays(30)), DateTime.UtcNow.AddDays(1));
        Context.WorkItems = list;
        MessageBus.Send(new WorkItemsMessage(Context.WorkItems));
    }
    /// <summary>
    /// Skips quietly when the pane is closed or the user is signed out. The count is applied on the
    /// UI thread because NotificationCount is bound.
    /// </summary>
    private async Task LoadNotificationCountAsync()
    {
        if (!IsNavigationPaneOpen)
        {
            return;
        }

        if (!IsLoggedIn)
        {
            return;
        }

        try
        {
            Debug("Load Notifications");
            await Context.NotificationClient.GetUnreadCountAsync(CurrentUserId).ContinueWith((t) =>
            {
                // A null response counts as 0. If the request faulted, t.Result throws inside the
                // continuation, and the awaited continuation faults into the catch below.
                var count = t.Result?.Result ?? 0;
                Tools.RunInUIThread(DispatcherQueue, () =>
                {
                    NotificationCount = count;
                });
            });
        }
        catch (Exception ex)
        {
            Debug($"LoadNotificationCount Exception: {ex}");
        }
    }

    /// <summary>
    /// Entries are added to the visible log list only when LogDebugInfo is on. Every notification
    /// except Trace and unknown levels is written to Logger, and only Critical passes its exception
    /// object.
    /// </summary>
    private void OnNotification(NotificationViewModel n)
    {
        if (UserPreferences?.LogDebugInfo == true)
        {
            Tools.RunInUIThread(DispatcherQueue, () =>
            {
                Notifications.Add(n);
                SystemNotificationCount = Notifications.Count;
                SystemNotificationLabel = $"{SystemNotificationCount} Log(s)";
            });
        }

        switch (n.Level)
        {
            case NotificationLevel.Error:
                Logger?.LogError($"{n.To} {n.Subject} {n.Body} {n.Error}");
                break;
            case NotificationLevel.Critical:
                Logger?.LogError(n.Exception, $"{n.To} {n.Subject} {n.Body} {n.Error}");
                break;
            case NotificationLevel.Warning:
                Logger?.LogWarning($"{n.To} {n.Subject} {n.Body} {n.Error}");
                break;
            case NotificationLevel.Information:
                Logger?.LogInformation($"{n.To} {n.Subject} {n.Body} {n.Error}");
                break;
            case NotificationLevel.Trace:
                break;
            case NotificationLevel.Debug:
                Logger?.LogDebug($"{n.To} {n.Subject} {n.Body} {n.Error}");
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Synchronous entry point for messenger callbacks; the async work is started and not awaited.
    /// </summary>
    private static void OnTelemetry(Telemetry t)
    {
        OnTelemetryAsync(t);
    }

    private static async Task OnTelemetryAsync(Telemetry t)
    {
        // Trace and the four usage types are all sent as analytics events with their name and
        // properties; any other type is ignored.
        switch (t.Type)
        {
            case TelemetryType.Trace:
                Analytics.TrackEvent(t.Name, t.Properties);
                break;
            case TelemetryType.Feature:
            case TelemetryType.Function:
            case TelemetryType.Component:
            case TelemetryType.Metric:
                Analytics.TrackEvent(t.Name, t.Properties);
                break;
            default:
                break;
        }
        await Task.FromResult(true);
        return;
    }
}

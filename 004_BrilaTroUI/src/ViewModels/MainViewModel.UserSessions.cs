/*
 * Manages the main view model's signed-in user sessions: switching, removing, forgetting and
 * restoring the current one, and logging out of one or all accounts. Session switching and removal
 * set _ignoreSessionChange only for the duration of their change, and _prevUserSession records
 * which session to reselect afterwards. It also offers update installation, reports network status
 * through toasts and busy indicators, and starts realtime debugging for the current user.
 */
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.UI.Xaml.Controls;
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.Models;
using BrilaTro.Common.ViewModels;
using static BrilaTro.Common.Tools;
using static BrilaTro.Core.MessageBus;

namespace BrilaTro.UI.ViewModels;

public partial class MainViewModel : BaseViewModel<BaseNavigationParameter>
{
    async Task<Guid> StartRealtimeDebugAsync(HubConnection conn)
    {
        return await Context.RealtimeDebugAsync(conn, CurrentUserId, 30, TimeSpan.FromSeconds(1));
    }
    void RestorePreviousUserSession()
    {
        if (_prevUserSession == null) return;

        // If the previous user no longer has a session, FirstOrDefault returns null and
        // CurrentUserSession is cleared.
        CurrentUserSession = UserSessions.FirstOrDefault(u => u.UserId.Equals(_prevUserSession?.UserId));
    }
    void OnLoginError(Exception ex)
    {
        SendToast("Launch", "Could not login.");
    }
    private async Task PromptInstallUpdateAsync()
    {
        SetBusySticky("New version available");
        var accept = await DisplayAlertAsync("New version available", "A new version is available, restart now to install?", "Yes", "No");
        if (accept)
            await InvokeUpdateAsync();
        else
        {
            // Declining defers the install by hooking the main window's Closed event instead of
            // updating now.
            BrilaTro.Helpers.Tools.MainWindow.Closed += MainWindow_Closed;
            SendToast("New version",
                                "New version will install when the application is closed",
                                TimeSpan.FromSeconds(30));
        }
    }

    async Task LogoutAsync(string userId, ContentDialogResult accept)
    {
        Context.Config.ClearAuthentication();
        ClearAuthCredentials(userId);

        // When other sessions remain and Secondary was not chosen, the first remaining session
        // becomes current and no logout message is sent; Secondary instead clears every session,
        // then broadcasts logout and clears web data.
        if (UserSessions.Count != 0 && accept != ContentDialogResult.Secondary)
        {
            _prevUserSession = null;
            CurrentUserSession = UserSessions.FirstOrDefault();
            return;
        }

        if (accept == ContentDialogResult.Secondary)
        {
            // Iterates a ToList copy, so the loop does not enumerate UserSessions itself while
            // credentials are cleared.
            foreach (var session in UserSessions.ToList())
                ClearAuthCredentials(session?.UserId);
        }

        Debug("Send LoginLogout from ShowView", NotificationArea.None, NotificationEvent.Logout, NotificationLevel.Debug);
        Send(new LoginLogoutMessage("Logout"));
        await ClearWebDataAsync();
    }
    void SwitchUserSession(string userId)
    {
        _ignoreSessionChange = true;
        CurrentUserSession = GetUserSession(userId);
        _ignoreSessionChange = false;
    }

    void RemoveUserSession(string userId)
    {
        _ignoreSessionChange = true;
        ClearAuthCredentials(userId);
        _ignoreSessionChange = false;

        if (_prevUserSession == null) return;

        // Reselects the recorded previous session if it still exists, otherwise CurrentUserSession
        // becomes null.
        CurrentUserSession = UserSessions.FirstOrDefault(u => u.UserId.Equals(_prevUserSession.UserId));

    }
    void ForgetUserSession(UserSession session)
    {
        _prevUserSession = null;
        ClearAuthCredentials(session.UserId);
    }
    private void AddBusyQueueItem(BusyQueueItem queueItem)
    {
        BusyQVM.AddQueueItem(queueItem, DispatcherQueue);
    }
    void ShowConnectionStatus(bool connectionStatus)
    {
        if (!connectionStatus)
        {
            SendWarning("Network Status", "Poor or no network connectivity detected.", null, TimeSpan.FromSeconds(30));
            SetBusySticky($"Poor network connectivity");

        }
        else if (connectionStatus)
        {
            HideBusy();
        }
    }
}

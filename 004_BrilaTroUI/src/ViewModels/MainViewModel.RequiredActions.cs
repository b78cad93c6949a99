/*
 * Runs the post-login gate for the main view model and a few background actions.
 * TryHandleRequiredActions sends signed-out users to the about view. Otherwise it loads
 * preferences, requires acceptance of the terms and then the privacy policy (exiting if either is
 * refused), may show studio setup, and then picks the start view by role. The other methods open a
 * realtime debug dialog, launch a downloaded update package before exiting, and refresh the unread
 * notification count on the UI thread.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using BrilaTro.Common.ViewModels;
using BrilaTro.UI.Views;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;

namespace BrilaTro.UI.ViewModels;

public partial class MainViewModel: BaseViewModel<BaseNavigationParameter>
{
    public async Task TryHandleRequiredActions()
    {
        // Signed-out users get only the about view, and none of the later checks run.
        if (CurrentUser == default || IsLoggedIn == false)
        {
            CreateAboutView();
            return;
        }

        if (IsLoggedIn && UserPreferences == default)
        {
            // Falls back to CurrentUserId when UserId is null.
            await LoadUserPreferencesAsync(UserId ?? CurrentUserId);
        }

        // Refusing the terms exits the app, so the privacy policy check runs only after the terms
        // are accepted.
        if (await CheckShowLegalTCAsync() == false)
        {
            await DisplayAlertAsync("Rejected Terms and Conditions", "You need to agree to the BrilaTro Terms and Conditions to continue using the studio and the platform.", "Ok");
            Application.Current.Exit();
            return;
        }

        if (await CheckShowLegalPPAsync() == false)
        {
            await DisplayAlertAsync("Rejected Privacy Policy", "You need to agree to the BrilaTro Privacy Policy to continue using the studio and the platform.", "Ok");
            Application.Current.Exit();
            return;
        }

        // Setup is offered only when UI preferences exist but UseSimpleView has never been set.
        if (UserPreferences?.UIPreferences != default && UserPreferences?.UIPreferences?.UseSimpleView is null)
        {
            var setupPopup = new BrilaTro.UI.Views.StudioSetupPopup("Studio Setup", default, default, new BaseNavigationParameter(CurrentUserId));
            await setupPopup.ShowAsync();
        }

        // Any one of these four roles routes the user to the work item view instead of projects.
        if (CurrentUser.Roles.Contains("verifydoc") || CurrentUser.Roles.Contains("verifyshred") || CurrentUser.Roles.Contains("verifyadmin") || CurrentUser.Roles.Contains("verification"))
        {
            CreateWorkItemView();
        }
        else
        {
            CreateProjectsView();
        }
        await Task.FromResult(true);
    }

    private async Task StartRealtimeDebug()
    {
        try
        {
            var dlg = new ProcessDialog("Debug", "Close", null);
            await dlg.VM.ProcessAsync("Realtime debug", StartRealtimeDebugAsync, null, null, wi => true, true);
            await dlg.ShowAsync();
            // The debug connection is closed only after the user dismisses the dialog.
            await dlg.VM.CloseConnectionAsync();
        }
        catch(Exception ex)
        {
            Debug($"Realtime Debug Exception {ex}");
            SendToast("Failed", "Realtime Debug failed");
        }

        HideBusy();
    }

    private async Task UpdateCheckAsync()
    {
        try
        {
            // The updating flag stops a second concurrent run while a download is awaited.
            if (updating is true || BrilaTro.Common.Tools.NewVersionAvailable is false)
            {
                return;
            }

            updating = true;
            SetBusyBlocking("Waiting for update to download...");
            // Polls once a second until the background download reports it has finished.
            while (BrilaTro.Common.Tools.Updating)
            { 
                await Task.Delay(1000);
            }

            var path = BrilaTro.Common.Tools.UpdatePath + "\\" + BrilaTro.Common.Tools.LatestPackageName;
            if (File.Exists(path) == true)
            {
                Process.Start(path, "/SILENT /SUPPRESSMSGBOXES /FORCECLOSEAPPLICATIONS /RESTARTAPPLICATIONS");
            }
        }
        catch(Exception ex)
        {
            AddError(ex);
        }

        // Exit runs even if the package was missing or an error was recorded above.
        try
        {
            await Task.Delay(1000);
            Application.Current.Exit();
        }
        catch
        {
        }

        HideBusy();
        return;
    }

    private async Task LoadNotificationsAsync()
    {
        if (IsNavigationPaneOpen == false || IsLoggedIn == false)
        {
            return;
        }

        try
        {
            Debug("Load Notifications");
            // The continuation may run off the UI thread, so the count is set through the
            // dispatcher at low priority, and a null response yields 0.
            await Context.NotificationClient.GetUnreadCountAsync(CurrentUserId).ContinueWith(t => BrilaTro.Helpers.Tools.RunInUIThread(DispatcherQueue, () => NotificationCount = t.Result?.Result ?? 0, DispatcherQueuePriority.Low));
        }
        catch(Exception ex)
        {
            Debug($"LoadNotificationCount Exception: {ex}");
        }
    }
}

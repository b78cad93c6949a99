/*
 * Drives an admin screen that lists users one page at a time and shows which roles the selected
 * user holds. A refresh or load fetches the filtered user count and page, then the full role list,
 * then flags each role that the selected user has. The role check flags are written onto the very
 * instances in AllRoles, so those roles must be loaded before the flags are computed.
 * CommandActionAsync maps command strings either to tabs opened for the selected user or to
 * account client calls, and CanCommandAction decides which of those commands are enabled.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.Controls;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.UI.Views;
using DorsaFen;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media.Animation;
using static DorsaFen.Utilities;
using PaymentsPage = BrilaTro.Common.Views.PaymentsPage;

namespace BrilaTro.UI.ViewModels;

[Microsoft.UI.Xaml.Data.Bindable]
public class AdminUsersViewModel:BaseDataViewModel<UserViewModel, AdminUsersNavigation>
{
    private ObservableCollection<RoleViewModel>? _allroles;
    private ObservableCollection<RoleViewModel>? _userroles;
    /// <summary>
    /// Falls back to CurrentUserId when no UserId is set.
    /// </summary>
    public string? AdminUserId => UserId ?? CurrentUserId;

    public AdminUsersViewModel()
    {
        Title = "Admin Users";
    }

    public override async Task RefreshAsync(bool checkUnsaved = true)
    {
        await base.RefreshAsync(checkUnsaved);
        // When edits are still pending after the base refresh, Data is not replaced, so the edited
        // rows stay in place.
        if (UnsavedChanges) return;
        await LoadUsers();
    }

    public async Task LoadUsers()
    {
        SetBusy();
        Data = await GetUsersAsync();
        // AllRoles must be assigned before GetUserRolesAsync runs, because that method reads
        // AllRoles; in the other order UserRoles would be null or the previous role list.
        AllRoles = await GetAllRolesAsync();
        UserRoles = await GetUserRolesAsync();
        // Command states are re-evaluated only once users and roles are both in place.
        CommandChangeCanExecute();
        HideBusy();
    }

    /// <summary>
    /// Reuses the AllRoles already loaded and only recomputes their check flags, so the role list
    /// is not fetched again when the filter changes.
    /// </summary>
    public async Task RefreshUsers()
    {
        SetBusy();
        Data = await GetUsersAsync();
        UserRoles = await GetUserRolesAsync();
        HideBusy();
    }

    public ObservableCollection<RoleViewModel>? AllRoles
    {
        get => _allroles;
        set => SetProperty(ref _allroles, value);
    }

    public ObservableCollection<RoleViewModel>? UserRoles
    {
        get => _userroles;
        set => SetProperty(ref _userroles, value);
    }

    /// <summary>
    /// Sets TotalCount from the count call before the page call, and both use the same SearchFilter
    /// so paging matches the filtered set. If either call throws, the error is recorded and an
    /// empty collection is returned; a count set before a failed page call stays in place.
    /// </summary>
    private async Task<ObservableCollection<UserViewModel>?> GetUsersAsync()
    {
        try
        {
            NavigationParameter.TotalCount = (await Context.AccountClient.GetUserCountAsync(NavigationParameter.SearchFilter)).Result;

            return (await Context.AccountClient.GetPagedAsync(NavigationParameter.SearchFilter,
                NavigationParameter.PageNo,
                NavigationParameter.PageSize)).Result;
        }
        catch (Exception ex)
        {
            AddError(ex);
        }

        return new ObservableCollection<UserViewModel>();
    }

    /// <summary>
    /// Only a SearchFilter change reloads the users here, and that reload finishes before the base
    /// handler sees the change; other properties go straight to the base.
    /// </summary>
    public override async Task NavigationPropertyChangedAsync(PropertyChangedEventArgs args)
    {
        switch (args.PropertyName)
        {
            case nameof(NavigationParameter.SearchFilter):
                await RefreshUsers();
                break;
        }

        await base.NavigationPropertyChangedAsync(args);
    }

    /// <summary>
    /// Returns an empty collection when the call throws, so callers get a list rather than null.
    /// </summary>
    private async Task<ObservableCollection<RoleViewModel>?> GetAllRolesAsync()
    {
        try
        {
            var rsp = await Context.RolesClient.GetAllAsync();
            return rsp.Result;
        }
        catch (Exception ex)
        {
            AddError(ex);
        }

        return new ObservableCollection<RoleViewModel>();
    }
    
    public override async Task CommandActionAsync(string? p)
    {
        switch (p)
        {
            case "New":
                // New opens the editor on a blank user, while Edit passes the selected row itself.
                PushTab<EditUserPage, EditUserNavigation>(new EditUserNavigation(new UserViewModel()));
                break;
            case "Edit":
                PushTab<EditUserPage, EditUserNavigation>(new EditUserNavigation(SelectedItem!));
                break;
            case "Delete":
                await Context.AccountClient.DeleteAsync(SelectedItem!.Id);
                // The full refresh re-checks unsaved changes, so the deleted row may stay listed
                // while other edits are pending.
                await RefreshAsync();
                break;
            case "Transactions":
                // The start is now minus the user's DocTimeSpan preference. With no preferences it
                // is 30 days before now.
                PushTab<TransactionsPage, TransactionsNavigation>(new TransactionsNavigation(SelectedItem){ FilterStart = DateTime.UtcNow - (UserPreferences?.DocTimeSpan??TimeSpan.FromDays(30)),  AllRelated = true, DeletedProjectsFilter = true});
                break;
            case "Payments":
                PushTab<BrilaTro.Common.Views.PaymentsPage, PaymentsNavigation>(new PaymentsNavigation(SelectedItem){FilterStart = DateTime.UtcNow - (UserPreferences?.DocTimeSpan??TimeSpan.FromDays(30))});
                break;
            case "Notifications":
                PushTab<NotificationsPage, NotificationsNavigation>(new NotificationsNavigation(SelectedItem));
                break;
            case "Contacts":
                PushTab<ContactsPage, ContactsNavigation>(new ContactsNavigation(SelectedItem));
                break;
            case "UserProfile":
                PushTab<UserProfilePage, EditUserNavigation>(new EditUserNavigation(SelectedItem));
                break;
            case "UserAudit":
                PushTab<AuditPage, AuditNavigationParameter>(new AuditNavigationParameter(SelectedItem!.Id));
                break;
            case "Projects":
                PushTab<ProjectsPage, BaseNavigationParameter>(new BaseNavigationParameter(SelectedItem));
                break;
            case "Groups":
                PushTab<UserGroupsPage, UserGroupsNavigation>(new UserGroupsNavigation(SelectedItem));
                break;
            case "DocumentQueue":
                PushTab<DocumentQueuePage, DocumentQueueNavigation>(new DocumentQueueNavigation(SelectedItem));
                break;
            case "WorkFlow":
                // The window runs from now minus WorkFlowTimeSpan (30 days by default) to one day
                // past now.
                PushTab<WorkFlowItemsPage, WorkItemsNavigation>(new WorkItemsNavigation(SelectedItem)
                {
                    FilterStart = DateTime.UtcNow - (UserPreferences?.WorkFlowTimeSpan ?? TimeSpan.FromDays(30)),
                    FilterEnd = DateTime.UtcNow.AddDays(1)
                });
                break;
            case "Credit":
                await Tools.ManageCreditsAsync(this,SelectedItem,false);
                break;
            case "Events":
                SetBusy("Loading events"); 
                // The filter starts at midnight UTC of the previous day and ends at the end of the
                // current day. For example, at 10:00 UTC it covers about 34 hours.
                PushTab<ServiceEventsPage, ServiceEventsNavigation>(new ServiceEventsNavigation(SelectedItem!.Id)
                {
                    OverrideDefaultTitle = true,
                    FilterStart = DateTime.UtcNow.AddDays(-1).Date,
                    FilterEnd = DateTime.UtcNow.EndOfTheDay(),
                    Title = "Events " + Tools.GetPageTitleImpersonation(NavigationParameter)
                }); 
                break;
            case "Resend":
                var bAct = await DisplayAlertAsync("Resend activation email", $"Are you sure you want to resend activation email to {SelectedItem!.DisplayName}?", "Yes", "No");
                if (!bAct) break;
                // The token is the current UTC tick count as text, not a reCaptcha token as in
                // SendPasswordResetRequest, and UserName here is the email address.
                await Context.AccountClient.SendRegistrationMailAsync(new UserActivateViewModel
                {
                    UserName = SelectedItem.Email,
                    Token = $"{DateTime.UtcNow.Ticks}"
                });
                break;
            case "Activate":
                var bActivate = await DisplayAlertAsync("Activate User", $"Are you sure you want to activate user {SelectedItem!.DisplayName}?", "Yes", "No");
                if (!bActivate) break;
                var actRsp = await Context.AccountClient.ActivateUserAsync(SelectedItem.Id);
                // Only a 200 or 201 status updates the local row; any other status leaves
                // IsEnabled unchanged.
                if (actRsp.StatusCode != 200 && actRsp.StatusCode != 201) break;
                // Activate and Unblock both set IsEnabled to true, and Block sets it to false.
                SelectedItem.IsEnabled = true;
                break;
            case "Unblock":
                var bUnblock = await DisplayAlertAsync("Unblock User", $"Are you sure you want to unblock user {SelectedItem!.DisplayName}?", "Yes", "No");
                if (!bUnblock) break;
                var unblockRsp = await Context.AccountClient.UnblockUserAsync(SelectedItem.Id);
                if (unblockRsp.StatusCode != 200 && unblockRsp.StatusCode != 201) break;
                SelectedItem.IsEnabled = true;
                break;
            case "Block":
                var bBlock = await DisplayAlertAsync("Block User", $"Are you sure you want to Block user {SelectedItem!.DisplayName}?", "Yes", "No");
                if (!bBlock) break;
                var blockRsp = await Context.AccountClient.BlockUserAsync(SelectedItem.Id);
                if (blockRsp.StatusCode != 200 && blockRsp.StatusCode != 201) break;
                SelectedItem.IsEnabled = false;
                break;
            case "Save":
                // Two handlers are passed to the base save. The first copies an edited row's
                // matching properties onto a new UserEditViewModel and sends it as an update. The
                // second deletes a user by the row's Id.
                await ConfirmAndSaveEditorChangesAsync("Save Changes", null,
                    async (l, r) =>
                    {
                        var editVM = new UserEditViewModel();
                        r.AssignByProperties(editVM);
                        await Context.AccountClient.UpdateAsync(editVM);
                    },
                    (l, r) => Context.AccountClient.DeleteAsync(r.Id));
                break;
            case "Enable2FA":
                var bEnable = await DisplayAlertAsync("Enable 2FA", $"Are you sure you want to enable 2FA for user {SelectedItem!.DisplayName}?", "Yes", "No");
                if (!bEnable) break;
                var enableRsp = await Context.AccountClient.Enable2FAAsync(SelectedItem.Id);
                if (enableRsp.StatusCode != 200 && enableRsp.StatusCode != 201) break;
                // The user row holds no 2FA state, so the row is left as it is.
                break;
            case "Disable2FA":
                var bDisable = await DisplayAlertAsync("Disable 2FA", $"Are you sure you want to disable 2FA for user {SelectedItem!.DisplayName}?", "Yes", "No");
                if (!bDisable) break;
                var disableRsp = await Context.AccountClient.Disable2FAAsync(SelectedItem.Id);
                // A success status leaves the local row unchanged, just as a failure does.
                if (disableRsp.StatusCode != 200 && disableRsp.StatusCode != 201) break;
                break;
            case "SendPasswordReset":
                await SendPasswordResetRequest(SelectedItem!);
                break;
            default:
                await base.CommandActionAsync(p);
                break;
        }
    }

    /// <summary>
    /// Activate is always enabled. Unblock is enabled only for a locked-out selection and Block
    /// only for one that is not locked out, and with no selection both compare null and are
    /// disabled. Every other command needs a logged-in user.
    /// </summary>
    public override bool CanCommandAction(in string? p)
    {
        return p switch
        {
            "Activate" => true,
            "Unblock" => SelectedItem?.IsLockedOut == true,
            "Block" => SelectedItem?.IsLockedOut == false,
            _ => IsLoggedIn
        };
    }

    public async Task OnSelectionChangedAsync(UserViewModel? item)
    {
        // The flags are computed from SelectedItem as it stands when this is called, before the
        // base selection handler runs.
        UserRoles = await GetUserRolesAsync();
        base.OnSelectionChanged(in item);
    }

    private async Task<ObservableCollection<RoleViewModel>?> GetUserRolesAsync()
    {
        var ua = AllRoles;
        // A role is checked when the selected user's Roles contains its name. With no selection or
        // a null Roles list every role is unchecked. The returned collection is AllRoles itself,
        // so UserRoles and AllRoles share the same role objects and flags.
        ua?.ToList().ForEach(r => r.UX.IsChecked = SelectedItem?.Roles?.Contains(r.Name) ?? default);
        // The work above is synchronous, and the result is only wrapped in a completed task.
        return await Task.FromResult(ua);
    }

    /// <summary>
    /// Asks for confirmation, then shows a reCaptcha dialog, and only then marks busy and sends the
    /// request with the captcha token.
    /// </summary>
    public async Task SendPasswordResetRequest(UserViewModel user)
    {
        var bAssign = await DisplayAlertAsync("Send Password Reset Request", $"Are you sure you want to send a password reset request to {user.DisplayName}?", "Yes", "No");
        if (!bAssign) return;

        using var reCaptcha = new ReCaptchaControlPopup("Please complete the reCaptcha", "Confirm", "Cancel");
        var result = await reCaptcha.ShowAsync();
        // Only a None result stops here; any other dialog result goes on to send the request.
        if (result == Microsoft.UI.Xaml.Controls.ContentDialogResult.None) return;

        SetBusy("Sending Password Reset Request...");

        var model = new UserActivateViewModel
        {
            UserName = user.Id,
            Token = await reCaptcha.Control.GetCaptchaToken()
        };

        try
        {
            await Context.AccountClient.PasswordResetRequestAsync(model);
            SendToast("Send Password Reset Request", "Password reset request successfully sent");
        }
        catch (Exception ex)
        {
            // On failure no success toast is shown. The exception message is displayed and the
            // error recorded, and busy is cleared after the try block in both cases.
            SendException("Send Password Reset Request",
                "An exception occurred while sending the password reset request. Please check the error log for more information");
            AddError(ex);
        }
        
        HideBusy();
    }
}

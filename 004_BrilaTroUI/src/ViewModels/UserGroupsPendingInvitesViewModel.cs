/*
 * Lists a group's pending and registered role users and lets the user cancel or resend their
 * invites. Loading reuses the roles passed by navigation, while refreshing fetches the group's
 * roles again. Each role's users come from the role itself, or from a per-role request when the
 * role has none. The combined list is filtered by status and optional role id and then becomes
 * Data. Cancelling unlinks the user and removes them from Data; resending only reports the result.
 */
using System.Collections.ObjectModel;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml.Data;
using DorsaFen;

namespace BrilaTro.UI.ViewModels
{
    using RelayCommandGRU = RelayCommand<BrilaTro.API.GroupRoleUserViewModel>;
    
    [Bindable]
    public partial class UserGroupsPendingInvitesViewModel
        : BaseDataViewModel<BrilaTro.API.GroupRoleUserViewModel, UserGroupsNavigation>
    {
        public UserGroupsPendingInvitesViewModel()
        {
            // Cancel is a plain RelayCommand that starts CancelInviteAsync without awaiting it.
            // Resend uses AsyncRelayCommand, which awaits ResendInviteAsync.
            CancelInviteCommand = new RelayCommand<BrilaTro.API.GroupRoleUserViewModel>(CancelInvite);
            ResendInviteCommand = new AsyncRelayCommand<BrilaTro.API.GroupRoleUserViewModel>(ResendInviteAsync);
        }

        public RelayCommandGRU CancelInviteCommand { get; private set; }
        public AsyncRelayCommand<BrilaTro.API.GroupRoleUserViewModel> ResendInviteCommand { get; private set; }

        public override async Task RefreshAsync(bool checkUnsaved = true)
        {
            await base.RefreshAsync(checkUnsaved);
            // The page's roles hold the users loaded with the page, so a refresh asks for the
            // group's roles again.
            await LoadPendingInvitesAsync(NavigationParameter.Group?.Id, NavigationParameter.GroupRole?.Id, null);
        }

        public override async Task LoadAsync(UserGroupsNavigation n)
        {
            await base.LoadAsync(n);
            // The roles from navigation are passed in, so users that are already loaded are reused
            // rather than fetched again.
            await LoadPendingInvitesAsync(NavigationParameter.Group?.Id, NavigationParameter.GroupRole?.Id, NavigationParameter.GroupRoles);
        }

        public async Task LoadPendingInvitesAsync(int? groupdId, int? groupRoleId, ObservableCollection<GroupRoleViewModel> roles)
        {
            // Without a group id, nothing is loaded, Data stays as it was, and no busy indicator
            // is shown.
            if (!groupdId.HasValue)
                return;

            
            SetBusy("Loading Pending Invites...");

            try
            {
                var d = new ObservableCollection<BrilaTro.API.GroupRoleUserViewModel>();

                if (roles == null || roles.Count == 0)
                {
                    var resp = await Context.GroupClient.GetRolesAsync(groupdId, null, true);
                    if (resp is { StatusCode: >= 200 and < 300, Result: not null })
                    {
                        roles = resp.Result;
                    }
                }
                else if (groupdId.HasValue)
                {
                    // The supplied roles may belong to several groups, so only roles with this
                    // GroupId are kept.
                    roles =  roles.Where(r => r.GroupId == groupdId).ToObservableCollection();
                }

                foreach (var role in roles)
                {
                    // Roles that already hold users are reused. Only roles with none are fetched
                    // by role id, and a failure there is logged and skips that role without
                    // stopping the whole load.
                    var users = role.Users;
                    if (users == null || users.Count == 0)
                    {
                        try
                        {
                            var resp = await Context.GroupClient.GetUsersByRoleAsync(role.Id);
                            if (resp is { StatusCode: >= 200 and < 300, Result: not null })
                            {
                                users = resp.Result;
                            }
                        }
                        catch (Exception e)
                        {
                            AddError(e);
                        }
                    }

                    if (users?.Count > 0)
                    {
                        d.SafeAddRange(users);
                    }
                }
                
                // For example, if roles 3 and 5 yield users and groupRoleId is 5, only role 5's
                // PendingInvite or Registered users remain.
                d = d.Where(u => u.Status == GroupRoleUserStatus.PendingInvite || u.Status == GroupRoleUserStatus.Registered).ToObservableCollection();
                if (groupRoleId.HasValue)
                {
                    d = d.Where(u => u.GroupRoleId == groupRoleId).ToObservableCollection();
                }
                // Data is replaced by a new collection rather than updated in place.
                Data = d;
            }
            catch (Exception e)
            {
                AddError(e);
                SendException("Load Pending Invites", "An exception occurred. Check the error log for more infirmation.");
            }

            // The busy indicator is hidden both after success and after a caught exception.
            HideBusy();
        }

        public override bool CanCommandAction(in string? p)
        {
            return base.CanCommandAction(p);
        }

        public override async Task CommandActionAsync(string p)
        {
            await base.CommandActionAsync(p);
        }

        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs args)
        {
            base.OnPropertyChanged(args);
        }

        protected void CancelInvite(BrilaTro.API.GroupRoleUserViewModel user)
        {
            // The task is discarded, and CancelInviteAsync reports its own errors.
            _ = CancelInviteAsync(user);
        }

        protected async Task CancelInviteAsync(BrilaTro.API.GroupRoleUserViewModel user)
        {
            if (user == null)
                return;
            
            SetBusy("Cancelling Invite...");

            try
            {
                // The request carries the single row's Id and the ProjectId of the navigation role
                // that holds the user. When UserId is null, CurrentUserId is used instead.
                var resp = await Context.MarketPlaceClient.UnLinkUsersAsync(UserId ?? CurrentUserId, GetUserRoleProjectId(user), [user.Id]);
                if (resp is { StatusCode: >= 200 and < 300, Result: not null })
                {
                    // The row is removed only when the response is 2xx and has a non-null result.
                    Data.Remove(user);
                    OnCompleted(user);
                }
                else
                {
                    SendError("Cancel Invite", "Failed to cancel invite.");
                }
            }
            catch (Exception e)
            {
                AddError(e);
                SendException("Cancel Invite", "An exception occurred. Check the error log for more infirmation.");
            }

            HideBusy();
        }
        

        /// <summary>
        /// Sends the invite of a pending-invite row again.
        /// </summary>
        protected async Task ResendInviteAsync(BrilaTro.API.GroupRoleUserViewModel user)
        {
            // Unlike cancel, resending shows no busy indicator.
            if (user == null)
                return;

            try
            {
                var resp = await Context.MarketPlaceClient.ResendInviteAsync(user.Id);
                // A 2xx response whose Result is false is reported as a failure.
                if (resp is { StatusCode: >= 200 and < 300, Result: true })
                    SendToast("Resend Invite", "Successfully resent the group invite.");
                else
                    SendError("Resend Invite", "Failed to resend the group invite.");
            }
            catch (Exception e)
            {
                AddError(e);
                SendException("Resend Invite", "An exception occurred. Check the error log for more information.");
            }
        }

        private int? GetUserRoleProjectId(BrilaTro.API.GroupRoleUserViewModel user)
        {
            if (user == null || NavigationParameter.GroupRoles == null)
                return null;
            // This searches only the roles passed by navigation and matches on UserId rather than
            // the row Id. For example, a user found in a role with ProjectId 4 gives 4, and no
            // match gives null.
            return NavigationParameter.GroupRoles.FirstOrDefault(r => r.Users != null && r.Users.Any(u => u.UserId == user.UserId))
                ?.ProjectId;
        }

        public override async ValueTask DisposeAsync(bool forceGC = false)
        {
            // The command references are dropped before the base class disposes.
            CancelInviteCommand = null;
            ResendInviteCommand = null;
            await base.DisposeAsync(forceGC);
        }
    }
}

/*
 * Keeps a flat per-user list (Users) in step with the group's roles (Data) and handles inviting or
 * linking people into those roles. Change events are chained: Data changes and each role's Users
 * collection feed Users, and each user's ItemsChanged refreshes that user's Roles and Projects
 * text. The hook methods attach these handlers when Data or Users is replaced, and
 * OnDataCollectionChanged attaches them for roles added later. Invitations build an InviteUsers
 * list, then either link existing users or send email invites per role. A successful invite adds a
 * pending entry to the role's Users, which the role-user handler then reflects in Users.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using DorsaFen;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;

namespace BrilaTro.UI.ViewModels
{
    public partial class UserGroupManagementViewModel : BrilaTro.Common.ViewModels.BaseDataViewModel<GroupRoleViewModel, UserGroupsNavigation>
    {
        protected override void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            // Routes property changes to re-hooking, searching or the manage screens before the
            // base class raises them.
            switch (args.PropertyName)
            {
                case nameof(Data):
                    HookRolesUsersEvents(Data);
                    break;
                case nameof(Users):
                    HookUsersEvents(Users);
                    break;
                case nameof(UserSearchText):
                    SearchUser();
                    break;
                case nameof(SelectedUser):
                    // Clearing the selection is what ends the action, so a null value means
                    // nothing to open; if the reset raises another change, this check stops it
                    // there.
                    if (SelectedUser == null) break;

                    ManageUserRoles(SelectedUser);

                    // Resetting lets the same user be picked again to reopen the role editor.
                    SelectedUser = null;
                    break;
                case nameof(SelectedItem):
                    // SelectedItem is always cleared, so a picked role acts as a one-shot action
                    // handled in SelectedItemChanging rather than a lasting selection.
                    SelectedItem = null;
                    break;
            }

            base.OnPropertyChanged(args);
        }

        public override async Task NavigationPropertyChangedAsync(PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                case nameof(UserGroupsNavigation.GroupRole):
                    // A null GroupRole means no single role is in focus, so nothing is loaded.
                    if (NavigationParameter.GroupRole != null) await LoadGroupRoleUsersAsync(NavigationParameter.GroupRole);
                    break;
            }

            await base.NavigationPropertyChangedAsync(args);
        }

        public override void SelectedItemChanging(in GroupRoleViewModel newItem, in GroupRoleViewModel prevItem)
        {
            // Fires with null when SelectedItem is reset in OnPropertyChanged; that must not open
            // the manage screen.
            if (newItem == null) return;

            ManageGroupRoleUsers(newItem);
        }

        protected override void OnDataCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
            // Merges users of added roles into Users, or strips users of removed roles, before the
            // full rebuild below.
            if (e.Action == NotifyCollectionChangedAction.Add && e.NewItems != null)
            {
                foreach (GroupRoleViewModel role in e.NewItems)
                {
                    // New roles get their Users list hooked so later invites or removals in that
                    // role reach UserRoles_CollectionChanged.
                    HookRoleUsersEvents(role.Users);

                    ObservableCollection<UserGroupUserRolesViewModel> users = GetUsers(role.Users, role, NavigationParameter.ShowDeleted);

                    foreach (UserGroupUserRolesViewModel user in users)
                    {
                        // Entries are matched on Group.Id, the same key the role-user handler
                        // compares with a user's UserId.
                        UserGroupUserRolesViewModel foundUser = Users.FirstOrDefault(u => u.Group.Id == user.Group.Id);

                        if (foundUser == null)
                        {
                            Users.Add(user);
                        }
                        else
                        {
                            // Only items with an Id the existing entry lacks are added; e.g.
                            // existing Ids {3,5} and incoming {5,7} add just 7.
                            IEnumerable<BrilaTro.Common.ViewModels.GroupRoleUserViewModel> items = user.Items.Where(i => !foundUser.Items.Any(iu => iu.Id == i.Id));

                            Utilities.SafeAddRange(foundUser.Items, items);
                        }
                    }
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Remove && e.OldItems != null)
            {
                foreach (GroupRoleViewModel role in e.OldItems)
                {
                    // Detached first so a removed role's list no longer updates Users.
                    UnhookRoleUsersEvents(role.Users);

                    ObservableCollection<UserGroupUserRolesViewModel> users = GetUsers(role.Users, role, NavigationParameter.ShowDeleted);

                    foreach (UserGroupUserRolesViewModel user in users)
                    {
                        UserGroupUserRolesViewModel foundUser = Users.FirstOrDefault(u => u.Group.Id == user.Group.Id);

                        if (foundUser != null)
                        {
                            IEnumerable<BrilaTro.Common.ViewModels.GroupRoleUserViewModel> items = user.Items.Where(i => foundUser.Items.Any(iu => iu.Id == i.Id));

                            foreach (BrilaTro.Common.ViewModels.GroupRoleUserViewModel item in items)
                            {
                                foundUser.Items?.Remove(item);
                            }

                            // A user left with no role items is dropped from the list entirely.
                            if (foundUser.Items?.Count == 0) Users.Remove(foundUser);
                        }
                    }
                }
            }

            // Whatever the branches did, Users is replaced by a list rebuilt from all of Data,
            // honouring ShowDeleted, and the visible list points at that same collection, dropping
            // any search filter.
            Users = GetUsers(Data, NavigationParameter.ShowDeleted);
            VisibleUsers = Users;
        }

        private void HookRolesUsersEvents(ObservableCollection<GroupRoleViewModel>? roles)
        {
            // A null Data leaves nothing to hook.
            if (roles == null) return;

            foreach (GroupRoleViewModel role in roles)
            {
                // Each role's Users list shares the single UserRoles_CollectionChanged handler.
                HookRoleUsersEvents(role.Users);
            }
        }

        private void UnhookRolesUsersEvents(ObservableCollection<GroupRoleViewModel>? roles)
        {
            if (roles == null) return;

            foreach (GroupRoleViewModel role in roles)
            {
                // Skip if role is null.
                if (role == null) continue;

                UnhookRoleUsersEvents(role.Users);
            }
        }

        private void HookRoleUsersEvents(ObservableCollection<BrilaTro.API.GroupRoleUserViewModel>? users)
        {
            if (users == null) return;

            users.CollectionChanged += UserRoles_CollectionChanged;
        }

        private void UnhookRoleUsersEvents(ObservableCollection<BrilaTro.API.GroupRoleUserViewModel>? users)
        {
            if (users == null) return;

            users.CollectionChanged -= UserRoles_CollectionChanged;
        }

        /// <summary>
        /// Applies one role's user additions and removals to the matching entries in Users.
        /// </summary>
        private void UserRoles_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add && e.NewItems != null)
            {
                foreach (BrilaTro.API.GroupRoleUserViewModel roleUser in e.NewItems)
                {
                    // The role is looked up by the entry's GroupRoleId, and the user entry by its
                    // UserId against Group.Id.
                    GroupRoleViewModel role = Data.FirstOrDefault(d => d.Id == roleUser.GroupRoleId);
                    UserGroupUserRolesViewModel user = Users.FirstOrDefault(u => u.Group.Id == roleUser.UserId);

                    if (user == null)
                    {
                        // An unknown user is built from the whole role via GetUsers, and only
                        // users not yet in Users are appended, so repeats are avoided.
                        if (role != null)
                        {
                            ObservableCollection<UserGroupUserRolesViewModel> roleUsers = GetUsers(role.Users, role, NavigationParameter.ShowDeleted);
                            IEnumerable<UserGroupUserRolesViewModel> newUsers = roleUsers.Where(ru => !Users.Any(u => ru.Group.Id == u.Group.Id));

                            foreach (var newUser in newUsers)
                            {
                                Users.Add(newUser);
                            }
                        }
                    }
                    else
                    {
                        // A known user gets one more item labelled with the role's name; that
                        // change then fires ItemsChanged and refreshes the user's text.
                        user.Items.Add(new BrilaTro.Common.ViewModels.GroupRoleUserViewModel(roleUser, role.Name));
                    }
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Remove && e.OldItems != null)
            {
                foreach (BrilaTro.API.GroupRoleUserViewModel roleUser in e.OldItems)
                {
                    // Removal matches the user by UserId and then the item by the role-user Id;
                    // unmatched entries are ignored.
                    UserGroupUserRolesViewModel user = Users.FirstOrDefault(u => u.Group.Id == roleUser.UserId);

                    if (user != null)
                    {
                        BrilaTro.Common.ViewModels.GroupRoleUserViewModel item = user.Items?.FirstOrDefault(i => i.Id == roleUser.Id);

                        if (item != null)
                        {
                            user.Items.Remove(item);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes to list changes and to every current user's ItemsChanged; users added later
        /// are hooked by Users_CollectionChanged.
        /// </summary>
        private void HookUsersEvents(ObservableCollection<UserGroupUserRolesViewModel> users)
        {
            if (users == null) return;

            // Without this, users added after the list is assigned would never refresh their Roles
            // and Projects text.
            users.CollectionChanged += Users_CollectionChanged;

            foreach (UserGroupUserRolesViewModel user in users)
            {
                HookUserEvents(user);
            }
        }

        private void UnhookUsersEvents(ObservableCollection<UserGroupUserRolesViewModel> users)
        {
            if (users == null) return;

            // Detaches the list handler and each user's ItemsChanged handler, the reverse of
            // HookUsersEvents.
            users.CollectionChanged -= Users_CollectionChanged;

            foreach (UserGroupUserRolesViewModel user in users)
            {
                UnhookUserEvents(user);
            }
        }

        private void HookUserEvents(UserGroupUserRolesViewModel? user)
        {
            if (user == null) return;

            // ItemsChanged is raised by the user entry itself, so the handler receives the user as
            // sender.
            user.ItemsChanged += UserItems_CollectionChanged;
        }

        private void UnhookUserEvents(UserGroupUserRolesViewModel? user)
        {
            if (user == null) return;

            user.ItemsChanged -= UserItems_CollectionChanged;
        }

        private void Users_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add && e.NewItems != null)
            {
                foreach (object user in e.NewItems)
                {
                    // The as cast yields null for other types, which HookUserEvents ignores.
                    HookUserEvents(user as UserGroupUserRolesViewModel);
                }
            }

            if (e.Action == NotifyCollectionChangedAction.Remove && e.OldItems != null)
            {
                foreach (object user in e.OldItems)
                {
                    UnhookUserEvents(user as UserGroupUserRolesViewModel);
                }
            }
        }

        private void UserItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only user entries are handled; any other sender is ignored.
            UserGroupUserRolesViewModel? user = sender as UserGroupUserRolesViewModel;

            if (user == null) return;

            // Both texts are rebuilt from the roles in Data that any of the user's items
            // reference, so they follow every add or remove.
            user.Roles = UserGroupUserRolesViewModel.GenerateRolesText(
                Data.Where(d => user.Items.Any(i => i.GroupRoleId == d.Id))
            );
            // Project text also needs the context's project list to name the projects behind those
            // roles.
            user.Projects = UserGroupUserRolesViewModel.GenerateProjectsText(
                Data.Where(d => user.Items.Any(i => i.GroupRoleId == d.Id)),
                Context.Projects
            );
        }

        #region -- Actions ---------------------------------
        /// <summary>
        /// Called after AddInviteUser queues an email invite, e.g. to reset the entry view.
        /// </summary>
        public Action OnInviteUserAdded
        {
            get; set;
        }

        /// <summary>
        /// Called after AddExistingInviteUsers moves checked search results into InviteUsers.
        /// </summary>
        public Action OnExistingInviteUserAdded
        {
            get; set;
        }

        public void AddExistingInviteUsers()
        {
            if (FoundUsers == null) return;

            // Only checked results are queued, each as an ExistingUser invite that starts checked.
            foreach (UserViewModel user in FoundUsers.Where(u => u.UX.IsChecked))
            {
                InviteUserViewModel newUser = new InviteUserViewModel(user, InviteType.ExistingUser);
                newUser.UX.IsChecked = true;

                InviteUsers.Add(newUser);
            }

            // Search results are cleared so the same users are not queued twice.
            FoundUsers.Clear();

            OnExistingInviteUserAdded?.Invoke();
        }

        public void AddInviteUser(string inviteEmail, string inviteMessage)
        {
            // The address doubles as the display name, since no name is known for an email invite.
            var user = new InviteUserViewModel()
            {
                FullName = inviteEmail,
                Email = inviteEmail,
                InviteMessage = inviteMessage,
                InviteType = InviteType.Email
            };

            InviteUsers.Add(user);
            // Clears the entry box; InviteMessage is kept for the next invite.
            InviteEmail = string.Empty;

            OnInviteUserAdded?.Invoke();
        }

        private async Task InviteMultipleUsersAsync(IList<InviteUserViewModel> users)
        {
            // Stops early with a toast when the list is empty.
            if (users?.Count == 0)
            {
                SendToast("Invite Users", "No users selected to invite.");
                return;
            }

            // Get role to assign users to.
            List<GroupRoleViewModel> groupRoles;

            // With no single role in focus, the roles checked in the group's role list are used;
            // otherwise only the focused role.
            if (NavigationParameter.GroupRole == null)
            {
                groupRoles = NavigationParameter.GroupRoles.Where(r => r.UX.IsChecked).ToList();
            }
            else
            {
                groupRoles = new List<GroupRoleViewModel>(1) { NavigationParameter.GroupRole };
            }

            if (groupRoles?.Count == 0)
            {
                SendError("Invite Users", "Please select at least one group role");
                return;
            }

            // Prompt confirmation
            if (!await DisplayAlertAsync("Invite Users", $"Are you sure you want to link {users?.Count} users to {NavigationParameter.GroupRole?.Name ?? NavigationParameter.Group.Name}?", "Yes", "No"))
            {
                HideBusy();
                return;
            }

            List<string> errorUsers = new List<string>();

            // Each user is tried on its own, so one failure or exception is recorded and the rest
            // still proceed.
            foreach (var user in users)
            {
                try
                {
                    switch (user.InviteType)
                    {
                        case InviteType.ExistingUser:
                            // Existing users are linked one at a time with the chosen roles rather
                            // than emailed.
                            await LinkUsersAsync(NavigationParameter.Group, new List<InviteUserViewModel>(1) { user }, groupRoles, false, false);
                            
                            break;
                        case InviteType.Email:
                            // A false result means at least one role's invite failed for this
                            // address.
                            if (!await InviteUserAsync(user.FullName, user.InviteMessage, groupRoles))
                                errorUsers.Add($"{user.FullName}<{user.Id}> - Invite not sent");

                            break;
                    }
                }
                catch (Exception ex)
                {
                    errorUsers.Add($"{user.FullName}<{user.Id}> - Exception: {ex}");
                }
            }

            // Any failure shows an alert and logs the joined messages; only full success completes
            // the view and shows the success toast.
            if (errorUsers.Count > 0)
            {
                string error = string.Concat(errorUsers);

                await DisplayAlertAsync("Invite Users", "Invites failed to be sent to one or more users, please see the error log for more details.", "Ok");
                AddError(0, ErrorLevel.Error,"Invites failed to be sent to one or more users", error);
            }
            else
            {
                OnCompleted(SelectedItem);

                SendToast("Invite Users", "User invites successfully sent.");
            }

            HideBusy();
        }

        public async Task InviteUserAsync()
        {
            // This sends the typed address to the role this view was opened for only.
            await InviteUserAsync(InviteEmail, InviteMessage, new List<GroupRoleViewModel>(1) { NavigationParameter.GroupRole });
        }

        /// <summary>
        /// Invite a user to this group and add them to the role creating a GroupRoleUser.
        /// Returns false when any role's invite was not sent.
        /// </summary>
        public async Task<bool> InviteUserAsync(string inviteEmail, string inviteMessage, IList<GroupRoleViewModel> groupRoles)
        {
            // One busy indicator spans all roles and is hidden before returning.
            SetBusy("Sending invitation to " + inviteEmail);

            bool errorOccurred = false;

            // Each role gets its own invite request; a failed role does not stop later ones, e.g.
            // with three roles and the second failing, the first and third still get entries and
            // false is returned.
            foreach (GroupRoleViewModel groupRole in groupRoles)
            {
                try
                {
                    PortalResponse<bool> response = await Context.MarketPlaceClient.InviteAsync(new UserInviteViewModel
                    {
                        Email = inviteEmail,
                        Message = inviteMessage,
                        RoleId = groupRole.Id
                    });

                    // Success needs both a 2xx status and a true result; anything else counts as a
                    // failure.
                    if (response.StatusCode >= 200 && response.StatusCode < 300 && response.Result)
                    {
                        // A pending entry with Id 0 is added locally, which through the role's
                        // hooked Users list also updates the Users view.
                        groupRole.Users.Add(new BrilaTro.API.GroupRoleUserViewModel
                        {
                            DisplayName = inviteEmail,
                            GroupRoleId = groupRole.Id,
                            Status = GroupRoleUserStatus.Pending,
                            Id = 0
                        });
                    }
                    else
                    {
                        errorOccurred = true;
                    }
                }
                catch (Exception ex)
                {
                    // An exception is logged and treated as a failed role instead of aborting the
                    // loop.
                    AddError(ex);

                    errorOccurred = true;
                }
            }

            if (!errorOccurred)
            {
                SendToast("Invitation/s sent", "Invitation email/s successfully sent.");
            }
            else
            {
                SendToast("Invitation/s not sent", "An error occurred while sending invitation/s.");
            }

            HideBusy();
            // True only when every role's invite succeeded.
            return !errorOccurred;
        }

        /// <summary>
        /// Links the queued existing users to the group under the focused role; email invites in
        /// InviteUsers are not included.
        /// </summary>
        public async Task LinkUsersAsync()
        {
            // Filter to link only foundusers.
            await LinkUsersAsync(NavigationParameter.Group, InviteUsers.Where(iu => iu.InviteType == InviteType.ExistingUser).ToList(), new List<GroupRoleViewModel>(1) { NavigationParameter.GroupRole }, false, true);
        }


        #endregion
    }
}

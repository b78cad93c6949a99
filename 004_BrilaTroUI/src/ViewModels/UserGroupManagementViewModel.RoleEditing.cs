/*
 * Role and role-member editing for a group management view model, keeping two in-memory lists in
 * step: Data, which holds role view models, and Users, which holds per-user role summaries.
 * Replacements are matched by Id and put back at the old index, so list positions stay stable.
 * Each role keeps its own Users links, which are updated alongside each user's Items. Destructive
 * actions ask for confirmation before calling Context.GroupClient, and SetBusy/HideBusy wrap the
 * remote calls. Edit and detail actions only raise events, while the manage actions open tabs
 * whose navigation carries the Group plus a GroupRole or GroupRoleUser that the unlink overloads
 * read.
 */
#nullable enable
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using BrilaTro.API;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace BrilaTro.UI.ViewModels
{
    public partial class UserGroupManagementViewModel : BaseDataViewModel<GroupRoleViewModel, UserGroupsNavigation>
    {
        /// <summary>
        /// Merges roles in VisibleData that share a group, project and type into one server-side
        /// role per group. It does not change Data; the caller has to reload the roles afterwards.
        /// </summary>
        public async Task ConsolidateRolesAsync()
        {
            // Anonymous-type keys compare by value, so rows that match on all four fields form one
            // group. For example, three visible roles with the same GroupId, ProjectId and Type
            // give one group with Count 3.
            var toconsolidate = VisibleData
                .GroupBy(r => new
                {
                    r.GroupId,
                    r.ProjectId,
                    ProjectName = r.Project?.Name,
                    r.Type
                })
                .Where(r => r.Count() > 1)
                .ToList();

            if (toconsolidate.Count == 0)
            {
                SendToast("Consolidate", "Nothing to consolidate");

                return;
            }

            // Builds one confirmation line per group, such as "Name (Type) Count: 3". A null
            // project name shows as empty text.
            var projectslist = toconsolidate
                .Select(r => $"{r.Key.ProjectName} ({r.Key.Type}) Count: {r.Count()}");

            var projectsliststring = string.Join("\r\n", projectslist);

            var proceed = await BrilaTro.Common.Tools.DisplayAlertAsync("Confirm Consolidate", "Are you sure you want to consolidate the following:\r\n" + projectsliststring, "Yes", "No");

            if (!proceed)
            {
                SendToast("Consolidate Cancelled", "You cancelled the consolidation.");

                return;
            }

            try
            {
                // Groups are sent one at a time, and each call is awaited before the next starts.
                // The busy text is updated for each group.
                await foreach (var consolidate in toconsolidate.ToAsyncEnumerable())
                {
                    SetBusy($"Consolidate role {consolidate.Key.ProjectName} {consolidate.Key.Type}...");

                    var roleids = consolidate.Select(r => r.Id).ToList();

                    await Context.GroupClient.ConsolidateRolesAsync(consolidate.Key.GroupId, consolidate.Key.ProjectId, roleids);
                }
            }
            finally
            {
                // HideBusy runs whether or not every consolidate call completes; an exception from
                // the client still propagates to the caller.
                HideBusy();
            }
        }

        /// <summary>
        /// The candidate list is ordered as follows: the group found by the current group's
        /// TenantId (if any), the current group, its children, then that found group's children.
        /// Duplicates are not removed.
        /// </summary>
        private List<GroupViewModel> GetPossibleGroups()
        {
            var bigGroup = BrilaTro.Tools.GetGroup(NavigationParameter.Groups, NavigationParameter.Group.TenantId);

            var possibleGroups = new List<GroupViewModel>();

            if (bigGroup != null)
            {
                possibleGroups.Add(bigGroup);
            }

            possibleGroups.Add(NavigationParameter.Group);

            if (NavigationParameter.Group.Children != null)
            {
                possibleGroups.AddRange(NavigationParameter.Group.Children);
            }

            if (bigGroup?.Children != null)
            {
                possibleGroups.AddRange(bigGroup.Children);
            }

            return possibleGroups;
        }

        /// <summary>
        /// Search for users based on the user search text.
        /// </summary>
        /// <returns>A task representing the asynchronous search operation.</returns>
        public async Task SearchTextChangedAsync(CancellationToken token)
        {
            try
            {
                // Acts as a 500 ms debounce. Cancelling the token during the delay throws, and the
                // catch swallows that, so the token check below decides whether to stop.
                await Task.Delay(500, token);
            }
            catch
            {

            }

            //if this task has been cancelled, return.
            if (token.IsCancellationRequested)
            {
                return;
            }

            // The same token is passed on, so a newer keystroke can also cancel a search already
            // in progress.
            await SearchRoleMember(UserSearchText, token);
        }

        /// <summary>
        /// Reloads one user's role links from the server for the current group and rebuilds the
        /// user's Items, Roles text and Projects text. Any exception is swallowed, and the user
        /// keeps whatever state it had reached.
        /// </summary>
        private async Task RefreshUserRolesAsync(UserGroupUserRolesViewModel user)
        {
            if (user == null)
            {
                return;
            }

            try
            {
                var roles = await Context.GetProjectUserLinksAsync(groupid: NavigationParameter.Group?.Id, onlyusers: true);

                // user.Group.Id is matched against each link's UserId to pick this user's links
                // out of every role.
                var roleusers = roles.SelectMany(r => r.Users)
                    .Where(u => u.UserId == user.Group.Id)
                    .ToList();

                user.Items.Clear();

                user.Items.SafeAddRange(AsCommonGroupRoleUserViewModelCollection(roleusers, Data));

                // The Roles and Projects texts are built only from roles in Data that at least one
                // refreshed item points to by GroupRoleId.
                user.Roles = UserGroupUserRolesViewModel.GenerateRolesText(Data.Where(r => user.Items.Any(i => i.GroupRoleId == r.Id)).ToList());
                user.Projects = UserGroupUserRolesViewModel.GenerateProjectsText(Data.Where(r => user.Items.Any(i => i.GroupRoleId == r.Id)).ToList(), Context.Projects);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Adds a role, or replaces the role with the same Id at its existing index. Replacing in
        /// place keeps the item's position in bound lists.
        /// </summary>
        public void AddUpdateRole(GroupRoleViewModel role)
        {
            if (role == null)
            {
                return;
            }

            var exists = Data.FirstOrDefault(g => g.Id == role.Id);

            if (exists == null)
            {
                Data.Add(role);
            }
            else
            {
                var i = Data.IndexOf(exists);
                Data.Remove(exists);
                Data.Insert(i, role);
            }
        }

        /// <summary>
        /// These handlers are a no-op when nothing subscribes to the matching event.
        /// </summary>
        void EditGroupRole(GroupRoleViewModel role)
        {
            OnEditRole?.Invoke(role);
        }

        void GroupRoleDetails(GroupRoleViewModel role)
        {
            OnRoleDetails?.Invoke(role);
        }

        public void ManageGroupRoleUsers(GroupRoleViewModel role)
        {
            // The GroupRole set here is what the user overload of UnlinkMemberFromRoleAsync checks
            // to limit unlinking to this one role.
            PushTab<UserGroupMembersManagementPage, UserGroupsNavigation>(new UserGroupsNavigation { Group = NavigationParameter.Group, GroupRole = role });
        }

        public void ManageUserRoles(UserGroupUserRolesViewModel user)
        {
            PushTab<UserGroupRolesManagementPage, UserGroupsNavigation>(new UserGroupsNavigation { Group = NavigationParameter.Group, GroupRoleUser = user });
        }

        /// <summary>
        /// Adds a user summary or replaces an existing one, matched by Group.Id, and keeps the
        /// role-side links in step.
        /// </summary>
        public void AddUpdateRoleUser(UserGroupUserRolesViewModel user)
        {
            if (user == null)
            {
                return;
            }

            // Get roles for this user
            _ = RefreshUserRolesAsync(user);

            var exists = Users.FirstOrDefault(g => g.Group.Id == user.Group.Id);

            if (exists == null)
            {
                Users.Add(user);

                // For a new user, only the first link is added to its role's Users.
                var userLink = user.Items.FirstOrDefault();

                var role = Data.FirstOrDefault(d => d.Id == userLink?.GroupRoleId);

                if (role != null && userLink != null)
                {
                    role.Users.Add(userLink);
                }
            }
            else
            {
                var i = Users.IndexOf(exists);
                Users.Remove(exists);
                Users.Insert(i, user);

                // Iterates over a snapshot of Items so the background refresh can change Items
                // without breaking this loop. Only links already present in a role's Users are
                // replaced in place; links not yet present are not added.
                foreach (var userLink in user.Items.ToList())
                {
                    var role = Data.FirstOrDefault(d => d.Id == userLink?.GroupRoleId);

                    if (role != null && userLink != null)
                    {
                        var exists2 = role.Users.FirstOrDefault(u => u.Id == userLink.Id);

                        if (exists2 != null)
                        {
                            var i2 = role.Users.IndexOf(exists2);
                            role.Users.Remove(exists2);
                            role.Users.Insert(i2, userLink);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes one link both from its user's Items and from its role's Users, matched by link
        /// Id. The user summary stays in Users even when its Items become empty.
        /// </summary>
        public void RemoveRoleUser(BrilaTro.API.GroupRoleUserViewModel user)
        {
            if (user == null)
            {
                return;
            }

            var exists = Users.FirstOrDefault(u => u.Group.Id == user.UserId);

            var item = exists?.Items?.FirstOrDefault(i => i.Id == user.Id);

            if (exists != null && item != null)
            {
                exists.Items.Remove(item);
            }

            var role = Data.FirstOrDefault(d => d.Id == user.GroupRoleId);

            if (role == null)
            {
                return;
            }

            var roleuser = role.Users.FirstOrDefault(u => u.Id == user.Id);

            if (roleuser == null)
            {
                return;
            }

            role.Users.Remove(roleuser);
        }

        void EditRoleUser(UserGroupUserRolesViewModel roleUser)
        {
            OnEditRoleUser?.Invoke(roleUser);
        }

        void RoleUserDetails(UserGroupUserRolesViewModel roleUser)
        {
            OnRoleUserDetails?.Invoke(roleUser);
        }

        void TransferCredits(UserGroupUserRolesViewModel user)
        {
            OnTransferCredits?.Invoke(user);
        }

        /// <summary>
        /// Needs two confirmations: the typed word must equal "Yes" exactly (case-sensitive), and
        /// then the alert must be accepted. Every early return happens before SetBusy, so skipping
        /// HideBusy there is harmless.
        /// </summary>
        public async Task DeleteRoleAsync(GroupRoleViewModel role)
        {
            if (role == null)
            {
                return;
            }

            try
            {
                var inputs = await DisplayInputAsync("Confirm Deletion", "Please enter \"Yes\" to confirm deletion", "Confirm", "Cancel");

                if (inputs == null)
                {
                    return;
                }

                if (!inputs[0].Item2.Equals("Yes"))
                {
                    return;
                }

                var proceed = await DisplayAlertAsync("Confirm Deletion", $"Are you sure you want to delete the role {role.Name}?", "Yes", "No");

                if (!proceed)
                {
                    return;
                }

                SetBusy("Deleting role...");

                var response = await Context.GroupClient.DeleteRoleAsync(role.Id);

                // The role counts as deleted only with a 2xx status and a non-null Result.
                // Otherwise it stays in Data.
                if (response.StatusCode >= 200 && response.StatusCode < 300 && response.Result != null)
                {
                    Data.Remove(role);

                    SendToast("Delete Role", "Successfully deleted the role");
                }
                else
                {
                    SendError("Delete Role", "Failed to delete the role");
                }
            }
            catch (Exception ex)
            {
                AddError(ex);

                SendException("Delete Role", "An exception occurred while deleting the role. Please see the error log for more information.");
            }

            HideBusy();
        }

        /// <summary>
        /// Unlinks the navigated user from one role. When that removes the user's last link, it
        /// also drops the user from the role's Users and leaves the page with Pop.
        /// </summary>
        protected async Task UnlinkMemberFromRoleAsync(GroupRoleViewModel role)
        {
            if (NavigationParameter.GroupRoleUser == null || role == null)
            {
                return;
            }

            var userLink = NavigationParameter.GroupRoleUser.Items.FirstOrDefault(i => i.GroupRoleId == role.Id);

            // UnlinkMemberAsync returns whether the unlink went ahead, and local state changes
            // only when it did.
            var proceed = await UnlinkMemberAsync(userLink, role);

            if (proceed)
            {
                //Remove the item for this user from the collection
                NavigationParameter.GroupRoleUser.Items.Remove(userLink);

                //If the user has no more role items, pop out
                if (NavigationParameter.GroupRoleUser.Items.Count == 0)
                {
                    var roleuser = role.Users.FirstOrDefault(u => u.UserId == userLink.UserId);

                    if (roleuser != null)
                    {
                        role.Users.Remove(roleuser);
                    }

                    Pop();
                }
            }
        }

        /// <summary>
        /// When the page was opened for a single role, the unlink is limited to that role.
        /// Otherwise every role in Data that one of the user's items points to is included.
        /// </summary>
        protected async Task UnlinkMemberFromRoleAsync(UserGroupUserRolesViewModel user)
        {
            if (user == null)
            {
                return;
            }

            List<GroupRoleViewModel>? roles = null;

            if (NavigationParameter.GroupRole != null)
            {
                roles = [NavigationParameter.GroupRole];
            }
            else
            {
                //Find the roles for this user...
                roles = Data
                    .Where(d => user.Items.Any(u => u.GroupRoleId == d.Id))
                    .ToList();
            }

            // All of the user's items are passed on, together with the chosen roles.
            await UnlinkMembersAsync(user.Items, roles);
        }
    }
}

using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.ViewModels;
using DorsaFen;
using Microsoft.UI.Xaml.Controls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using BrilaTro.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using BrilaTro.Core.Views;

namespace BrilaTro.UI.ViewModels
{
    public partial class UserGroupManagementViewModel : BaseDataViewModel<GroupRoleViewModel, UserGroupsNavigation>
    {
        /// <summary>
        /// Loads data about the selected group (Group Roles)
        /// </summary>
        public async Task LoadGroup(GroupViewModel group, List<int> roleConstraints = null!)
        {
            if (group is null)
            {
                return;
            }
            SetBusy("Loading Group Roles and Members...");
            try
            {
                // The first fetch includes inactive roles; the second fetch (active only) supplies
                // the member lists, so roles with no active counterpart get an empty Users
                // collection instead of a stale one.
                var roleQuery = await Context.GroupClient.GetRolesAsync(group.Id, onlyActive: false);
                if (roleQuery.StatusCode >= 200 && roleQuery.StatusCode < 300 && roleQuery.Result is not null)
                {
                    var query = roleQuery.Result;
                    var roleAll = await Context.GroupClient.GetRolesAsync(group.Id, onlyActive: true);
                    foreach (var role in query)
                    {
                        // roleAll.Result is used without a status check; a failed active-only
                        // fetch makes this throw, which lands in the catch below.
                        var exisitingRole = roleAll.Result.FirstOrDefault(d => d.Id == role.Id);
                        if (exisitingRole is null)
                        {
                            role.Users = new ObservableCollection<GroupRoleUserViewModel>();
                            continue;
                        }
                        role.Users = exisitingRole.Users;
                    }
                    // Deleted roles are filtered after the Users merge, so the merge runs over
                    // every role whether or not it is shown.
                    if (!NavigationParameter.ShowDeleted)
                    {
                        query = query.Where(d => d.Status != GroupRoleStatus.Deleted).ToObservableCollection();
                    }

                    // Only Get the Specific Roles requested
                    if (roleConstraints is not null)
                    {
                        // A null roleConstraints means no filter; an empty list filters every role
                        // out.
                        query = query.Where(d => roleConstraints.Contains(d.Id)).ToObservableCollection();
                    }

                    // Project lookup falls through three sources in order: the context's project
                    // list, the navigated group's projects, then projects of its child groups. A
                    // role left with no project keeps a null Project and sorts by its own name.
                    foreach (var rel in query.Where(d => d.Project is null))
                    {
                        if (rel.Project is null)
                        {
                            rel.Project = Context.Projects.FirstOrDefault(p => p.Id == rel.ProjectId);
                        }
                        if (rel.Project is null)
                        {
                            rel.Project = NavigationParameter.Group?.Projects?.FirstOrDefault(p => p is not null && p.Id == rel.ProjectId);
                        }
                        if (rel.Project is null)
                        {
                            rel.Project = NavigationParameter.Group?.Children?.SelectMany(r => r.Projects).FirstOrDefault(p => p is not null && p.Id == rel.ProjectId);
                        }
                    }

                    // Re-Order based on project
                    query = query.OrderBy(d => d.Project?.Name ?? d.Name).ToObservableCollection();
                    // Data and VisibleData refer to the same collection, so the visible list
                    // starts unfiltered.
                    Data = query;

                    VisibleData = Data;
                }
                else
                {
                    SendError("Load Group Roles", "Failed to load group roles.");
                }

                // Runs on the failure path too, so the member list is rebuilt from whatever Data
                // already held.
                Users = GetUsers(Data, NavigationParameter.ShowDeleted);
                VisibleUsers = Users;
            }
            catch (Exception ex)
            {
                SendException("Load Group Roles", "An exception occurred while loading the requested group roles. Please see the error log for more information.");
                AddError(ex);
            }
            // HideBusy sits after the catch so the busy state clears on success, failure and
            // exception alike.
            HideBusy();
        }


        #region User Search
        /// <summary>
        /// Admins search all accounts; other users search within the navigated group first. An
        /// empty result in either case retries across all accounts with no group filter.
        /// </summary>
        public async Task SearchRoleMember(string usersearch, CancellationToken token)
        {
            PortalResponse<ObservableCollection<UserViewModel>> response = null!;
            if (Context.IsAdmin())
            {
                response = await Context.AccountClient.FindAsync(usersearch);
            }
            else
            {
                response = await Context.AccountClient.GetPagedAsync(usersearch, null, null, NavigationParameter.Group?.Id, token);
            }
            // Only an empty list triggers the retry; a null response or null Result skips it.
            if (response?.Result?.Count == 0)
            {
                response = await Context.AccountClient.GetPagedAsync(usersearch, null, null, null, token);
            }
            FoundUsers = response.Result!;
            // The suggestion list opens only when at least one user matched.
            if (FoundUsers.Count > 0)
            {
                IsSuggestionOpen = true;
            }
            else
            {
                IsSuggestionOpen = false;
            }
        }
        #endregion


        #region Save Items

        /// <summary>
        /// Returns false when either list is null, when the user dismisses a conflict dialog, or
        /// when an exception occurs. The users list is changed in place: conflicting users may be
        /// removed and duplicate IDs are dropped.
        /// </summary>
        public async Task<bool> UpdateRolesAndUsersAsync(IList<GroupRoleUserViewModel> users, IList<GroupRoleViewModel> roles, bool removeRole = false)
        {
            if (roles is null || users is null)
            {
                return false;
            }
            // Stays null when there is no navigated group, which widens the role lookups below to
            // every group.
            int? groupId = null!;
            if(NavigationParameter.Group is not null)
            {
                groupId = NavigationParameter.Group.Id;
            }
            // Begin - Step 1: Figure out Role membership changes that need to happen

            // Step 1a: Check for project matches
            if (NavigationParameter.TaskMessageParameter is not null)
            {

                // Only the first role decides whether the conflict check looks at project roles or
                // at group roles without a project.
                var role = roles.FirstOrDefault();
                if (role is not null)
                {
                    // removeAll is set by the tertiary button and stops later dialogs; the last
                    // choice then applies to every later conflict. choice is set only by the
                    // primary button and removes the user from the list being added.
                    bool removeAll = false;
                    bool choice = false;
                    // A ProjectId of 0 is treated the same as no project.
                    if (role.ProjectId is not null && role.ProjectId != 0)
                    {
                        foreach (var uur in users.ToList())
                        {
                            // IDs of 0 or below are skipped and never checked for conflicts.
                            if (uur.Id > 0)
                            {
                                var resp = await Context.AccountClient.GetUserRolesAsync(uur.Id, groupId: groupId, onlyActive: false);
                                var rolesByProject = resp.Result?.Where(d => d.ProjectId is not null);
                                if (resp is null || rolesByProject is null)
                                {
                                    continue;
                                }
                                if (rolesByProject?.Count() > 0)
                                {
                                    var grouping = rolesByProject?.SelectMany(d => d.ProjectRoles).GroupBy(d => d.ProjectId)!;
                                    foreach (var group in grouping)
                                    {
                                        if (group.Count() > 0)
                                        {
                                            if (!removeAll)
                                            {
                                                var dialog = await AskUserMultipleChoice($"User Role Change Conflict", $"The user {uur.Name} is already a member of the project role {group.FirstOrDefault()?.Name} in the project {group.FirstOrDefault()?.Project?.Name}.{Environment.NewLine}{Environment.NewLine}Would you like to remove them from these groups so they match the new Role Constraint set by this task? {Environment.NewLine}{Environment.NewLine}To ignore this warning and assign them to the project roles associated with this task anyway, they are required to complete the task successfully.", "Remove from groups", "Keep Group Memberships", "Remove from all Group Memberships and Accept", 3, "Yes, Remove Their Old Roles for This Project.", "No, Keep Them In Their Old Roles.", $"No, Keep Old Roles {Environment.NewLine}And Accept Task.");
                                                // Closing the dialog without a button cancels the
                                                // whole update before anything is saved.
                                                if (dialog.DialogResult == ContentDialogResult.None)
                                                {
                                                    SkipQueue();
                                                    return false;
                                                }
                                                choice = dialog.DialogResult == ContentDialogResult.Primary;
                                                removeAll = dialog.DialogResult == ContentDialogResult.Tertiary;
                                            }
                                            if (choice)
                                            {
                                                users.Remove(uur);
                                            }
                                            // One conflict per user is enough; the break stops the
                                            // scan of that user's other projects.
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Same flow as the project branch, but it checks roles that have no
                        // project and groups them by group role.
                        foreach (var uur in users.ToList())
                        {
                            if (uur.Id > 0)
                            {
                                var resp = await Context.AccountClient.GetUserRolesAsync(uur.Id, groupId: groupId, onlyActive: false);
                                var rolesByNoProject = resp.Result?.Where(d => d.ProjectId is null);
                                if (resp is null || rolesByNoProject is null)
                                {
                                    continue;
                                }
                                if (rolesByNoProject?.Count() > 0)
                                {
                                    var grouping = rolesByNoProject?.SelectMany(d => d.GroupRoles).GroupBy(d => d.GroupRole)!;
                                    foreach (var group in grouping)
                                    {
                                        if (group.Count() > 0)
                                        {
                                            if (!removeAll)
                                            {
                                                var dialog = await AskUserMultipleChoice($"User Role Change Conflict", $"The user {uur.Name} is already a member of the role {group.FirstOrDefault()?.GroupRole.Name} in the group {group.FirstOrDefault()?.GroupRole.Group.Name}.{Environment.NewLine}{Environment.NewLine}Would you like to remove them from these groups so they match the new Role Constraint set by this task? {Environment.NewLine}{Environment.NewLine}To ignore this warning and assign them to the project roles associated with this task anyway, they are required to complete the task successfully.", "Remove from groups", "Keep Group Memberships", "Remove from all Group Memberships and Accept", 3, "Yes, Remove Their Old Roles for This Project.", "No, Keep Them In Their Old Roles.", $"No, Keep Old Roles {Environment.NewLine}And Accept Task.");
                                                if (dialog.DialogResult == ContentDialogResult.None)
                                                {
                                                    SkipQueue();
                                                    return false;
                                                }
                                                choice = dialog.DialogResult == ContentDialogResult.Primary;
                                                removeAll = dialog.DialogResult == ContentDialogResult.Tertiary;
                                            }
                                            if (choice)
                                            {
                                                users.Remove(uur);
                                            }
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            SkipQueue();
            // End - Step 1: Figure out Role membership changes that need to and should happen

            try
            {
                SetBusy("Updating Role Memberships...");
                var userGroupUserRoles = new List<UserGroupUserRolesViewModel>();
                bool? disableProjectRoleCheck = null!;

                // Step 2a: when an ID appears more than once, one copy is removed for each extra
                // occurrence. Example: IDs [5, 5, 5] give d1 = [5, 5, 5]; the first two passes
                // each remove one copy, and the third pass finds a count of 1, so one copy is
                // left.
                SetBusy($"Checking for redundant selections in the User List.", showDetail: true);
                // Step 2a: DE-DUPLICATE THE SELECTED USER IDS - 
                var d1 = users.Select(d => d.Id).ToList();
                foreach (var d in d1)
                {
                    var totalcount = users.Where(k => k.Id == d)?.Count();
                    if (totalcount > 1)
                    {
                        users.Remove(users.FirstOrDefault(k => k.Id == d)!);
                    }
                }
                int progress = 0;
                // Progress total is roles × users after de-duplication, e.g. 3 roles × 4 users =
                // 12 steps.
                int total = roles!.Count() * users.Count();
                foreach (var role in roles!)
                {
                    foreach (var item in users)
                    {
                        progress++;
                        SetBusy($"Finding Roles in {Data.Count()} containing {users.Count()} Users...", progress: progress, total: total, showDetail: true);
                        // The role's project's group wins over the role's own group when the
                        // lookup is scoped.
                        var resp = await Context.AccountClient.GetUserRolesAsync(item.Id, role.Project?.Group.Id ?? role.Group.Id);
                        if (resp is not null && resp.Result is not null)
                        {
                            var userRole = resp!.Result?.FirstOrDefault(d => d.ProjectId == role.ProjectId);
                            if (userRole is null && role.ProjectId is not null)
                            {
                                // Adds the user to the project when they have no membership for
                                // it. The second lookup searches the same response from before the
                                // add, so userRole stays null and the loop moves on.
                                await Context.GroupClient.AddProjectRoleMembershipAsync(role.Project?.GroupId!, role.ProjectId!.Value, item.Id);
                                userRole = resp.Result?.FirstOrDefault(d => d.ProjectId == role.ProjectId);
                            }

                            if (userRole is null)
                            {
                                continue;
                            }

                            // disableProjectRoleCheck is set once, to false, the first time a user
                            // is missing this role.
                            if (!userRole.ProjectRoles.Contains(role!))
                            {
                                if (disableProjectRoleCheck is null)
                                {
                                    disableProjectRoleCheck = false;
                                }
                            }
                        }
                    }
                }
                progress = 0;
                // Step 2: Group by users and get their memberships and removal roles;
                foreach (var user in users.GroupBy(u => u.Email, StringComparer.InvariantCultureIgnoreCase))
                {
                    SetBusy($"Adding user {user.Key} to {roles.Count} Roles...", showDetail: false);
                    // The roles are read for the first account in the email group only, and are
                    // then matched against every account ID in that group.
                    var foundMemberships = await Context.AccountClient.GetUserRolesAsync(user.FirstOrDefault()!.Id, this.NavigationParameter.Group?.Id, false);
                    var membersToRemove = (foundMemberships.Result?.Where(d => user.Select(k => k.Id).Contains(d.AccountId)) ?? []);
                    // No membership found: each account is recorded with no removed roles.
                    if (membersToRemove.Count() == 0 || membersToRemove is null)
                    {
                        foreach (var key in user)
                        {
                            userGroupUserRoles.Add(new UserGroupUserRolesViewModel()
                            {
                                UserId = key.Id,
                            });
                        }
                        continue;
                    }
                    else if (membersToRemove.Count() == 1)
                    {
                        foreach (var key in user)
                        {
                            userGroupUserRoles.Add(new UserGroupUserRolesViewModel()
                            {
                                UserId = key.Id,
                                RemovedRoles = membersToRemove?.FirstOrDefault()
                            });
                        }
                    }
                    else
                    {
                        foreach (var key in user)
                        {
                            userGroupUserRoles.Add(new UserGroupUserRolesViewModel()
                            {
                                UserId = key.Id,
                            });
                        }
                        PortalResponse<PortalResponse>? response = null!;
                        if (!removeRole)
                        {
                            // GroupId! assumes every matched membership has a group ID; a null one
                            // throws here.
                            response = await Context.AccountClient.RemoveUserGroupsAsync(user.Key, membersToRemove?.Select(k => k.GroupId!.Value));
                        }
                        if (response is not null)
                        {
                            SendMessage(response.ToGroupManagementMessage(BrilaTro.Common.UpdateActions.Delete));
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any exception aborts the rest of the update; changes already saved stay in
                // place.
                AddError(ex);
                return false;
            }
            SkipQueue();
            return true;
        }
        #endregion


    }
}

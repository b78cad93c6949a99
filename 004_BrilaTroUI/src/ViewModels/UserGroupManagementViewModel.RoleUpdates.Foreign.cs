/*
 * Holds three kinds of group-management action. The first shows a user's transactions in a dialog
 * and opens a service's events page. The second reconciles role memberships before roles are
 * assigned: it asks about conflicting existing roles, drops duplicate and declined users from the
 * caller's list, adds missing project role memberships, and removes old group memberships per
 * email. The third removes members from roles: it offers to transfer each member's work items,
 * unlinks the role's rows, and prunes the view's shared Users and Data collections to match.
 * Progress is reported through SetBusy and HideBusy, and results through toasts, errors and the
 * error log.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.UI.Views;
using Microsoft.UI.Xaml.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BrilaTro.UI.ViewModels;

// Members of UserGroupManagementViewModel written against another product's services
// (DialogManager and TransactionDialog, ServiceDetailsNavigationParameter, TaskMessageParameter,
// SkipQueue, AskUserMultipleChoice, AccountClient.GetUserRolesAsync/RemoveUserGroupsAsync,
// member roles on UserViewModel), which nothing here defines. Kept out of the build; the commands
// use ViewTransactionsAsync and GoToServiceEventsAsync, and nothing calls the two update methods.
public partial class UserGroupManagementViewModel
{
    /// <summary>
    /// Loads the user's transactions while a notice is shown, then opens the transaction dialog
    /// with them. The dialog receives the loaders, so it can fetch more transactions and the user's
    /// credit balance itself.
    /// </summary>
    public async Task ViewUserTransactionsAsync(UserGroupUserRolesViewModel roleUser)
    {
        try
        {
            if (roleUser is null)
            {
                SendToast("View Transactions", "Please select a user");
                return;
            }
            
            // The id and description pair identifies the notice. The same pair is captured in the
            // dialog's HideBusy callback, so the dialog can remove it.
            var id = GetId();
            var description = "Loading transactions";
            NotifyLoading(description, id);

            var result = await LoadUserTransactionsAsync(roleUser);
            
            // Transactions and UserTransactions both start from the same loaded list. A null
            // result gives empty lists.
            await DialogManager.ShowDialogAsync<TransactionDialog>(new TransactionDialogData
            {
                RoleUser = roleUser,
                Transactions = result.Result ?? [],
                UserTransactions = result.Result ?? [],
                HideBusy = () =>
                {
                    HideNotice(id, description);
                },
                LoadUserTransactions = LoadUserTransactionsAsync,
                LoadUserCredit =  async () =>
                {
                    // The balance is fetched only when the dialog invokes LoadUserCredit. It is
                    // looked up by the selected entry's Group.UserId.
                    var creditResult =
                        await Context.MarketPlaceClient.GetUserCreditBalanceAsync(roleUser.Group.UserId);
                    return creditResult;
                }
            });
        }
        catch (Exception ex)
        {
            SendException("View Transactions", "An exception occurred while viewing transactions",
                $"Exception: {ex.Message} for {roleUser.Group.UserId}");
            ErrorLog.AddError(ex);
        }
    }

    /// <summary>
    /// Opens the service events page for the selected entry, built from the entry's Group.Id.
    /// </summary>
    public async Task ViewServiceEventsAsync(UserGroupUserRolesViewModel groupsUser)
    {
        try
        {
            if (groupsUser is null)
            {
                SendToast("Services", "Please select an item");
                return;
            }

            await Task.CompletedTask;

            PushTab<ServiceEventsPage, ServiceDetailsNavigationParameter>(new(groupsUser.Group.Id));
        }
        catch (Exception ex)
        {
            AddError(ex);
        }
    }

        /// <summary>
        /// Works in two stages on the caller's users list, which it modifies in place. The first
        /// stage runs only with a task parameter and may remove users after a conflict dialog. The
        /// second drops duplicate ids, adds project role memberships where none exist, and removes
        /// old group memberships per email. Returns false for null lists, a dismissed conflict
        /// dialog or an exception, otherwise true.
        /// </summary>
        public async Task<bool> UpdateRolesAndUsersAsync(IList<BrilaTro.Common.ViewModels.GroupRoleUserViewModel> users, IList<GroupRoleViewModel> roles, bool removeRole = false)
        {
            if (roles is null || users is null)
            {
                return false;
            }
            // Without a group on the navigation parameter, the role lookups below receive a null
            // group id.
            int? groupId = null!;
            if(NavigationParameter.Group is not null)
            {
                groupId = NavigationParameter.Group.Id;
            }
            // Begin - Step 1: Figure out Role membership changes that need to happen

            // Step 1a: Check for project matches
            if (NavigationParameter.TaskMessageParameter is not null)
            {

                // Only the first role picks the branch. A non-zero ProjectId compares the users'
                // existing project roles; otherwise their group roles without a project are
                // compared.
                var role = roles.FirstOrDefault();
                if (role is not null)
                {
                    // Both flags persist across users. A Primary answer sets choice, and later
                    // users are still asked. A Tertiary answer sets removeAll, so no further
                    // dialog appears and choice stays false, leaving all remaining users in the
                    // list.
                    bool removeAll = false;
                    bool choice = false;
                    if (role.ProjectId is not null && role.ProjectId != 0)
                    {
                        // Iterates a copy, because users.Remove can drop the current user inside
                        // the loop.
                        foreach (var uur in users.ToList())
                        {
                            if (uur.Id > 0)
                            {
                                // onlyActive false also returns inactive role records, so they
                                // count as conflicts too.
                                var resp = await Context.AccountClient.GetUserRolesAsync(uur.Id, groupId: groupId, onlyActive: false);
                                var rolesByProject = resp.Result?.Where(d => d.ProjectId is not null);
                                // A user whose answer has no result is skipped without a dialog.
                                if (resp is null || rolesByProject is null)
                                {
                                    continue;
                                }
                                if (rolesByProject?.Count() > 0)
                                {
                                    // Project roles are grouped by ProjectId. The first group
                                    // raises the dialog and the loop then breaks, so each user is
                                    // asked at most once however many projects they hold roles in.
                                    var grouping = rolesByProject?.SelectMany(d => d.ProjectRoles).GroupBy(d => d.ProjectId)!;
                                    foreach (var group in grouping)
                                    {
                                        if (group.Count() > 0)
                                        {
                                            if (!removeAll)
                                            {
                                                var dialog = await AskUserMultipleChoice($"User Role Change Conflict", $"The user {uur.Name} is already a member of the project role {group.FirstOrDefault()?.Name} in the project {group.FirstOrDefault()?.Project?.Name}.{Environment.NewLine}{Environment.NewLine}Would you like to remove them from these groups so they match the new Role Constraint set by this task? {Environment.NewLine}{Environment.NewLine}To ignore this warning and assign them to the project roles associated with this task anyway, they are required to complete the task successfully.", "Remove from groups", "Keep Group Memberships", "Remove from all Group Memberships and Accept", 3, "Yes, Remove Their Old Roles for This Project.", "No, Keep Them In Their Old Roles.", $"No, Keep Old Roles {Environment.NewLine}And Accept Task.");
                                                // Dismissing the dialog (None) ends the whole update
                                                // with false. No membership has been changed on the
                                                // server at this point.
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
                                                // Dropping the user from the caller's list keeps
                                                // them out of the second stage, so no membership is
                                                // added or removed for them.
                                                users.Remove(uur);
                                            }
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // The same conflict check as above, but on role records with no project,
                        // grouped by GroupRole.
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
            // Stage two starts here. It runs on the possibly shortened users list.
            SkipQueue();
            // End - Step 1: Figure out Role membership changes that need to and should happen

            try
            {
                SetBusy("Updating Role Memberships...");
                var userGroupUserRoles = new List<UserGroupUserRolesViewModel>();
                bool? disableProjectRoleCheck = null!;

                SetBusy($"Checking for redundant selections in the User List.", showDetail: true);
                // Step 2a: DE-DUPLICATE THE SELECTED USER IDS - 
                var d1 = users.Select(d => d.Id).ToList();
                // Removes one copy while more than one remains. With ids [5,5,5], d1 is [5,5,5]:
                // the first pass counts 3 and removes one, the second counts 2 and removes one,
                // the third counts 1 and keeps it. One entry per id survives, the last of them.
                foreach (var d in d1)
                {
                    var totalcount = users.Where(k => k.Id == d)?.Count();
                    if (totalcount > 1)
                    {
                        users.Remove(users.FirstOrDefault(k => k.Id == d)!);
                    }
                }
                int progress = 0;
                // One progress step per role and user pair: 2 roles and 3 users give a total of 6.
                int total = roles!.Count() * users.Count();
                foreach (var role in roles!)
                {
                    foreach (var item in users)
                    {
                        progress++;
                        // Data.Count() is the number of roles held by the view, not the count of
                        // the roles passed in.
                        SetBusy($"Finding Roles in {Data.Count()} containing {users.Count()} Users...", progress: progress, total: total, showDetail: true);
                        // A project role is looked up in its project's group; any other role in
                        // its own group.
                        var resp = await Context.AccountClient.GetUserRolesAsync(item.Id, role.Project?.Group.Id ?? role.Group.Id);
                        if (resp is not null && resp.Result is not null)
                        {
                            // If the user has no role record for this project, a project role
                            // membership is added. userRole is then searched again in the response
                            // fetched before the add, and a null match moves on to the next user.
                            var userRole = resp!.Result?.FirstOrDefault(d => d.ProjectId == role.ProjectId);
                            if (userRole is null && role.ProjectId is not null)
                            {
                                await Context.GroupClient.AddProjectRoleMembershipAsync(role.Project?.GroupId!, role.ProjectId!.Value, item.Id);
                                userRole = resp.Result?.FirstOrDefault(d => d.ProjectId == role.ProjectId);
                            }

                            if (userRole is null)
                            {
                                continue;
                            }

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
                // Entries are grouped by email ignoring case, so "A@x" and "a@x" form one group.
                // Its Key is the email that RemoveUserGroupsAsync receives.
                progress = 0;
                // Step 2: Group by users and get their memberships and removal roles;
                foreach (var user in users.GroupBy(u => u.Email, StringComparer.InvariantCultureIgnoreCase))
                {
                    SetBusy($"Adding user {user.Key} to {roles.Count} Roles...", showDetail: false);
                    // Memberships are looked up for the group's first user, within the navigation
                    // group, including inactive ones.
                    var foundMemberships = await Context.AccountClient.GetUserRolesAsync(user.FirstOrDefault()!.Id, this.NavigationParameter.Group?.Id, false);
                    // Only records whose AccountId is one of the group's ids count.
                    var membersToRemove = (foundMemberships.Result?.Where(d => user.Select(k => k.Id).Contains(d.AccountId)) ?? []);
                    // With no records, each user gets a bare entry. With exactly one, that record
                    // rides along as RemovedRoles. With more than one, bare entries are added and,
                    // unless removeRole is set, the groups of all those records are removed for
                    // the email.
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
                        // Stays null when removeRole is set, so no Delete message is sent in that
                        // case.
                        PortalResponse<PortalResponse>? response = null!;
                        if (!removeRole)
                        {
                            // Each found record must carry a GroupId, since .Value is read from
                            // it.
                            response = await Context.AccountClient.RemoveUserGroupsAsync(user.Key, membersToRemove?.Select(k => k.GroupId!.Value));
                        }
                        if (response is not null)
                        {
                            // The portal's answer is passed on as a Delete group management
                            // message.
                            SendMessage(response.ToGroupManagementMessage(BrilaTro.Common.UpdateActions.Delete));
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any failure in stage two returns false. Changes made before the failure stay on
                // the server.
                AddError(ex);
                return false;
            }
            SkipQueue();
            return true;
        }

    /// <summary>
    /// After one confirmation, processes each role in turn. It checks each member's work items in
    /// the role's project and offers to transfer them, then unlinks the role's selected rows in one
    /// call. Successful unlinks are mirrored in Users and Data, and one summary error or toast is
    /// sent at the end.
    /// </summary>
    private async Task<bool> RemoveGroupUserAsync(IList<BrilaTro.Common.ViewModels.GroupRoleUserViewModel> users, IList<GroupRoleViewModel> roles, bool removeRole)
    {
        bool removed = false;
        if (users == null || roles == null)
            return removed;
        try
        {
            // Counts distinct UserIds: three selected rows held by two users read "2 members".
            var result = await DisplayAlertAsync("Confirm Removal", $"Are you sure you want to remove {users.DistinctBy(u => u.UserId).Count()} members from {roles.Count} role/s?", "Yes", "No");
            if (!result)
                return removed;
            SetBusy("Removing members...");
            var hasError = false;

            // Each role is handled on its own. A failure marks hasError and the loop continues
            // with the next role.
            foreach (var role in roles)
            {
                try
                {
                   
                    // Rows belong to this role when their Role.Role.Id equals the role's RoleId.
                    var roleUsers = users.Where(u => u.Role?.Role?.Id == role.RoleId).ToList();
                    // Grouped by UserId, so a user with several rows in this role is asked only
                    // once.
                    foreach (var user in roleUsers.GroupBy(g => g.UserId))
                    {
                        // Items in the New, InProgress and Done states are counted. Only a user
                        // with zero in all three is skipped without a prompt.
                        var openWorkitemsCount = await Context.WorkItemClient.GetCountAsync(user.Key, role.ProjectId, null, null, null, null, WorkItemStatus.New, null, null, null);
                        var ongoingItemsCount = await Context.WorkItemClient.GetCountAsync(user.Key, role.ProjectId, null, null, null, null, WorkItemStatus.InProgress, null, null, null);
                        var doneItemsCount = await Context.WorkItemClient.GetCountAsync(user.Key, role.ProjectId, null, null, null, null, WorkItemStatus.Done, null, null, null);
                        // Transfer candidates are the view's Users entries whose role id matches
                        // any of the selected rows' role ids.
                        var groups = Users.Where(u => roleUsers.Select(s => s.Role?.Role?.Id).Contains(u?.Group?.Role?.Role?.Id)).ToList(); // get the role users
                        if (openWorkitemsCount.Result == 0 && ongoingItemsCount.Result == 0 && doneItemsCount.Result == 0)
                            continue;
                        // true transfers the items, false removes the member without a transfer,
                        // and null stops the whole removal.
                        bool? useNewUser = false;
                        // With no candidates there is no one to transfer to: "Yes" removes the
                        // member without a transfer, "No" stops the whole removal.
                        if (groups.Count == 0)
                        {
                            var yes = await DisplayAlertAsync("Member has workitems", $"{roleUsers.FirstOrDefault(u => u.UserId == user.Key)} has work items assigned to them in project {role.Project}. " +
                                $"There are no remaining members to transfer these work items to." + 
                                $"Do you want to continue? (These work items will be lost).", "Yes", "No");
                            useNewUser = yes ? false : null;
                        }
                        else
                        {
                            // Primary asks for a transfer, Secondary removes without one, and None
                            // stops the removal.
                            var result2 = await DisplayAlertAsync("Member has workitems", $"{roleUsers.FirstOrDefault(u => u.UserId == user.Key)} has work items assigned to them in project {role.Project}. Would you like to transfer them to a different member?", "Yes", "No", "Cancel");
                            if (result2 == ContentDialogResult.Primary)
                            {
                                useNewUser = true;
                            }
                            else if (result2 == ContentDialogResult.Secondary)
                            {
                                useNewUser = false;
                            }
                            else if (result2 == ContentDialogResult.None)
                            {
                                useNewUser = null;
                            }
                        }
                        if (useNewUser == true)
                        {
                            //transfer the work items to a different memeber
                            var groupUser = await BrilaTro.Common.Tools.PickUserGroupUserAsync(groups, "Transfer Workitems Member");
                            // Cancelling the picker skips the transfer only. The user's rows are
                            // still unlinked with the role below.
                            if (string.Equals(groupUser.Item1, "cancel", StringComparison.OrdinalIgnoreCase))
                                continue;
                            // Moves the user's items in the role's project to the picked member's
                            // Group.Id.
                            var response = await Context.WorkItemClient.TransferOpenAsync(user.Key, groupUser.Item2.Group.Id, role.ProjectId, "Member removal transfer");
                        }
                        else if (useNewUser == null)
                        {
                            // Roles already processed stay unlinked.
                            SendWarning( "Cancel Member Removal", "User cancelled any further member removal.");
                            HideBusy();
                            return removed;
                        }
                    }

                    // remove user from role
                    var unlink = await Context.MarketPlaceClient.UnLinkUsersAsync(UserId ?? CurrentUserId, role.ProjectId, roleUsers.Select(u => u.Id).ToList());
                    // All of the role's selected rows go in one call, under UserId or else
                    // CurrentUserId. Success needs a 2xx status with a result.
                    if (unlink.StatusCode >= 200 && unlink.StatusCode < 300 && unlink.Result != null)
                    {
                        foreach (var u in roleUsers)
                        {
                            // Finds the view's entry by Group.Id matching the row's UserId and
                            // drops the matching item. An entry left with no items leaves Users,
                            // and the row leaves role.Users.
                            var groupUser = Users.FirstOrDefault(gu => gu.Group.Id == u.UserId); // get the users from the response is just a UserRole and not a Role, so we can't use it to find the group user
                            var groupRole = groupUser?.Items?.FirstOrDefault(r => r.Id == u.Id); // get the role from the group user
                            if (groupRole != null)
                                groupUser?.Items.Remove(groupRole); // remove the role from the group user
                            if (groupUser.Items.Count == 0)
                            {
                                Users.Remove(groupUser); // no user roles found
                                var removeGroupRole = role.Users.FirstOrDefault(r => r.Id == u.Id);
                                if (removeGroupRole != null)
                                    role.Users.Remove(removeGroupRole); // the role no longer has that user
                            }

                            // With removeRole set, a role left with no users is also removed from
                            // Data.
                            if (removeRole)
                            {
                                if (role.Users?.Count == 0)
                                {
                                    var dataRole = Data.FirstOrDefault(r => r == role);
                                    if (dataRole != null)
                                    {
                                        if (dataRole.Users?.Count == 0)
                                            Data.Remove(dataRole);
                                    }
                                }
                            }

                        }
                        continue; // success
                    }
                    // Reached only when the unlink answer was not a success.
                    hasError = true; // unlink failed
                }
                catch (SwaggerException ex) // swagger wont return for this endpoint
                {
                    // A SwaggerException with a status from 201 to 300 counts as success, and the
                    // loop moves to the next role. Any other status marks an error.
                    if (ex.StatusCode > 200 && ex.StatusCode <= 300) // success
                        continue;
                    hasError = true;

                }
            }

            // One summary covers all roles: a single error if any role failed, otherwise one
            // toast.
            if (hasError)
                SendError( "Remove Member", "One or more members failed to remove");
            else
                SendToast("Remove Member", "Successfully removed the selected members");
        }
        catch (Exception ex)
        {
            AddError(ex);
            SendException( "Remove Member", "An exception occurred while removing the member. Please see the error log for more information.");
        }
        // Hides the busy indicator after a completed or failed run. The early-stop and unconfirmed
        // paths return before this line.
        HideBusy();
        return removed;
    }

}

using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using BrilaTro.Helpers;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.Input;
using Microsoft.SemanticKernel;
using Microsoft.UI.Xaml.Controls;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;


namespace BrilaTro.UI.ViewModels;
public partial class UserGroupManagementViewModel : BaseDataViewModel<GroupRoleViewModel, UserGroupsNavigation>
{
    /// <summary>
    /// Asks once to confirm, then per role and per member checks work items and optionally
    /// transfers them before unlinking. The returned flag is never set to true, so callers always
    /// get false, including on success.
    /// </summary>
    private async Task<bool> RemoveGroupUserAsync(IList<GroupRoleUserViewModel> users, IList<GroupRoleViewModel> roles, bool removeRole)
    {
        bool removed = false;
        if (users == null || roles == null)
            return removed;
        try
        {
            // The member count is distinct by UserId because the same member can appear once per
            // selected role.
            var result = await DisplayAlertAsync("Confirm Removal", $"Are you sure you want to remove {users.DistinctBy(u => u.UserId).Count()} members from {roles.Count} role/s?", "Yes", "No");
            if (!result)
                return removed;
            SetBusy("Removing members...");
            var hasError = false;

            foreach (var role in roles)
            {
                try
                {
                   
                    // Only the selected entries whose role matches this role are unlinked, in a
                    // single call after the per-member loop.
                    var roleUsers = users.Where(u => u.Role?.Role?.Id == role.RoleId).ToList();
                    foreach (var user in roleUsers.GroupBy(g => g.UserId))
                    {
                        // Three separate count calls; a member is only prompted when New,
                        // InProgress or Done items exist, and all three must be zero to skip the
                        // prompt.
                        var openWorkitemsCount = await Context.WorkItemClient.GetCountAsync(user.Key, role.ProjectId, null, null, null, null, WorkItemStatus.New, null, null, null);
                        var ongoingItemsCount = await Context.WorkItemClient.GetCountAsync(user.Key, role.ProjectId, null, null, null, null, WorkItemStatus.InProgress, null, null, null);
                        var doneItemsCount = await Context.WorkItemClient.GetCountAsync(user.Key, role.ProjectId, null, null, null, null, WorkItemStatus.Done, null, null, null);
                        // Candidates for a transfer are all listed users holding any of this
                        // role's ids, which can include the member being removed.
                        var groups = Users.Where(u => roleUsers.Select(s => s.Role?.Role?.Id).Contains(u?.Group?.Role?.Role?.Id)).ToList(); // get the role users
                        if (openWorkitemsCount.Result == 0 && ongoingItemsCount.Result == 0 && doneItemsCount.Result == 0)
                            continue;
                        // true means transfer, false means remove without transfer, null stops the
                        // whole removal.
                        bool? useNewUser = false;
                        // With no candidates the dialog has no Cancel choice, so the answer is
                        // only true or false. A "Yes" sets useNewUser to true, which leads to the
                        // transfer picker with an empty list.
                        if (groups.Count == 0)
                        {
                            var yes = await DisplayAlertAsync("Member has workitems", $"{roleUsers.FirstOrDefault(u => u.UserId == user.Key)} has work items assigned to them in project {role.Project}. " +
                                $"There are no remaining members to transfer these work items to." + 
                                $"Do you want to continue? (These work items will be lost).", "Yes", "No");
                            useNewUser = yes;
                        }
                        else
                        {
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
                            // Cancelling the picker skips the transfer only; the member is still
                            // unlinked with the rest of the role below.
                            if (string.Equals(groupUser.Item1, "cancel", StringComparison.OrdinalIgnoreCase))
                                continue;
                            var response = await Context.WorkItemClient.TransferOpenAsync(user.Key, groupUser.Item2.Group.Id, role.ProjectId, "Member removal transfer");
                        }
                        else if (useNewUser == null)
                        {
                            // Roles already processed stay unlinked; returning here also skips
                            // HideBusy.
                            SendWarning( "Cancel Member Removal", "User cancelled any further member removal.");
                            return removed;
                        }
                    }

                    // remove user from role
                    var unlink = await Context.MarketPlaceClient.UnLinkUsersAsync(UserId ?? CurrentUserId, role.ProjectId, roleUsers.Select(u => u.Id).ToList());
                    // Success needs a 2xx status and a non-null result; anything else marks the
                    // run as failed but moves on to the next role.
                    if (unlink.StatusCode >= 200 && unlink.StatusCode < 300 && unlink.Result != null)
                    {
                        foreach (var u in roleUsers)
                        {
                            var groupUser = Users.FirstOrDefault(gu => gu.Group.Id == u.UserId); // get the users from the response is just a UserRole and not a Role, so we can't use it to find the group user
                            var groupRole = groupUser?.Items?.FirstOrDefault(r => r.Id == u.Id); // get the role from the group user
                            if (groupRole != null)
                                groupUser?.Items.Remove(groupRole); // remove the role from the group user
                            // groupUser can be null here when no listed user matches, which would
                            // throw and land in the outer catch.
                            if (groupUser.Items.Count == 0)
                            {
                                Users.Remove(groupUser); // no user roles found
                                var removeGroupRole = role.Users.FirstOrDefault(r => r.Id == u.Id);
                                if (removeGroupRole != null)
                                    role.Users.Remove(removeGroupRole); // the role no longer has that user
                            }

                            // A role is dropped from Data only when removeRole is set and its user
                            // list is empty, not null.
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
                    hasError = true; // unlink failed
                }
                catch (SwaggerException ex) // swagger wont return for this endpoint
                {
                    // Range is 201 to 300 inclusive, so 200 itself counts as a failure here.
                    if (ex.StatusCode > 200 && ex.StatusCode <= 300) // success
                        continue;
                    hasError = true;

                }
            }

            // One summary message covers all roles; individual failures are not named.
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
        HideBusy();
        return removed;
    }

    [RelayCommand]
    async Task GoToServiceEventsAsync(UserGroupUserRolesViewModel? groupsUser)
    {
        try
        {
            if (groupsUser == null)
            {
                SendToast("Service Events", "Please select an item");
                return;
            }

            // Without a selected role the events page opens with no project filter.
            ProjectViewModel? project = null;
            if (SelectedItem != null)
                project = await Context.GetProjectAsync(null, SelectedItem.ProjectId);

            // Falls back to UserId, then CurrentUserId, when the group has no id. The window
            // covers three days back from midnight UTC to the end of today, e.g. on the 10th it
            // runs from the 7th 00:00 to the 10th end of day.
            PushTab<ServiceEventsPage, ServiceEventsNavigation>(new ServiceEventsNavigation(groupsUser.Group.Id ?? UserId ?? CurrentUserId) 
            { Project = project?.DeepClone(), ServiceId = null,
                FilterStart = DateTime.UtcNow.AddDays(-3).Date,
                FilterEnd = DateTime.UtcNow.EndOfTheDay(),
                EventTypeFilter = null, EventStatusFilter = null}); 
        }
        catch (Exception ex)
        {
            AddError(ex);
        }
    }
}

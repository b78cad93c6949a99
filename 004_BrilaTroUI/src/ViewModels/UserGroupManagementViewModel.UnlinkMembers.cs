/*
 * Tears down the user-group management view model and removes members from roles.
 * UnlinkMemberAsync and UnlinkMembersAsync share one flow: they ask for confirmation, show a busy
 * state, call the marketplace client's UnLinkUsersAsync, and on success prune the local Users
 * collection and, if asked, the role entries in Data. DisposeAsync unhooks event handlers first,
 * then disposes and releases the bound collections, commands and callbacks, and calls the base
 * disposal last. The other methods open the workflow and audit tabs for a selected user, and the
 * last one builds a display name for a role's project.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Core;
using BrilaTro.UI.Views;
using ColorCode;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.UI.Xaml.Data;
using Newtonsoft.Json;

namespace BrilaTro.UI.ViewModels;

public partial class UserGroupManagementViewModel : BaseDataViewModel<GroupRoleViewModel, UserGroupsNavigation>
{
    /// <summary>
    ///     Diposes of the UX object model.
    /// </summary>
    public override async ValueTask DisposeAsync(bool forceGC = false)
    {
        //This is a special cleanup needed to be done due to different allocations of the data for
        //multi-object management and single-object management
        UnhookRolesUsersEvents(Data);
        // Roles may be held in the navigation parameter as well as in Data, so the multi-role list
        // and the single role are both unhooked. The single role is wrapped in a collection so the
        // same routine handles it.
        UnhookRolesUsersEvents(NavigationParameter.GroupRoles);
        UnhookRolesUsersEvents([NavigationParameter.GroupRole]);
        UnhookUsersEvents(Users);

        //These call UXBindableBase Dispose which unhooks event listeners and performs the ToDispose routines.
        await BrilaTro.Common.Tools.DisposeBindableBaseAsync(VisibleData);
        await BrilaTro.Common.Tools.DisposeBindableBaseAsync(Users);
        await BrilaTro.Common.Tools.DisposeBindableBaseAsync(VisibleUsers);
        await BrilaTro.Common.Tools.DisposeBindableBaseAsync(FoundUsers);
        await BrilaTro.Common.Tools.DisposeBindableBaseAsync(InviteUsers);

        // Once the collections are disposed, they are cleared and set to null so that bindings no
        // longer keep their items alive.
        SelectedUser?.Dispose();
        SelectedUser = null;
        VisibleData?.Clear();
        VisibleData = null;
        Users?.Clear();
        Users = null;
        VisibleUsers?.Clear();
        VisibleUsers = null;
        FoundUsers?.Clear();
        FoundUsers = null;
        InviteUsers?.Clear();
        InviteUsers = null;

        //Clear binding references
        EditGroupRoleCommand = null;
        ManageGroupRoleCommand = null;
        RemoveFromRoleCommand = null;
        EditRoleUserCommand = null;
        ManageWorkflowCommand = null;
        TransferCreditCommand = null;
        ViewUserTransactionsCommand = null;
        ViewAuditCommand = null;
        ViewServiceEventCommand = null;
        RemoveUserLinkCommand = null;
        GroupRoleDetailsCommand = null;
        RoleUserDetailsCommand = null;

        //Clear event handlers
        OnEditRole = null;
        OnEditRoleUser = null;
        OnRoleDetails = null;
        OnRoleUserDetails = null;
        OnTransferCredits = null;

        // Base disposal runs only after this class has released its own references.
        await base.DisposeAsync(forceGC);
    }

    public async Task<bool> UnlinkMemberAsync(BrilaTro.API.GroupRoleUserViewModel user, GroupRoleViewModel role,
        bool removeRole = false)
    {
        var success = false;

        // A null user or role returns false without showing a prompt.
        if (user is null || role is null) return success;

        try
        {
            var confrm = await DisplayAlertAsync("Confirm Removal",
                $"Are you sure you want to remove {user.DisplayName} from {role.Name}?", "Yes", "No");

            // Declining returns before SetBusy is called, so no busy indicator is left on screen.
            if (!confrm) return success;

            SetBusy("Removing member...");

            // When UserId is null, the current user's id is used as the acting user. Only this
            // user's link Id is sent, scoped to the role's project.
            var result = await Context.MarketPlaceClient.UnLinkUsersAsync(UserId ?? CurrentUserId,
                role.ProjectId,
                [user.Id]);

            // Success needs a 2xx status and a non-null Result. For example, a 204 with a null
            // Result takes the error branch.
            if (result.StatusCode is >= 200 and < 300 && result.Result is not null)
            {
                // The local entry is matched on user.UserId against Group.Id, not on the link Id
                // that was sent to the server.
                var gu = Users.FirstOrDefault(u => u.Group.Id == user.UserId);
                Users.Remove(gu!);

                if (removeRole)
                {
                    var gr = Data.FirstOrDefault(d => d.Id == role.Id);

                    if (gr is not null)
                    {
                        Data.Remove(gr);
                    }
                }

                SendToast("Remove Member", 
                    "Successfully removed the member");
                success = true;
            }
            else
            {
                SendError("Remove Member", 
                    "Failed to remove the member");
            }
        }
        catch (Exception ex)
        {
            // The exception is logged and reported, and success stays false. Because nothing is
            // rethrown, HideBusy below runs on every path after the prompt.
            AddError(ex);
            SendException("Remove Member",
                "An exception occurred while removing the member. Please see the error log for more information.");
        }

        HideBusy();

        return success;
    }

    public async Task<bool> UnlinkMembersAsync(IList<BrilaTro.Common.ViewModels.GroupRoleUserViewModel> users, IList<GroupRoleViewModel> roles,
        bool removeRole = false)
    {
        var success = false;

        if (users is null || roles is null) return success;

        try
        {
            var confrm = await DisplayAlertAsync("Confirm Removal",
                $"Are you sure you want to remove {users.Count} users from {roles.Count} roles?", "Yes", "No");

            if (!confrm) return success;

            SetBusy("Removing member...");

            // Each user's links are unlinked from the project of their role in the roles argument.
            var results = await Task.WhenAll(roles.GroupBy(r => r.ProjectId)
                .Select(project => Context.MarketPlaceClient.UnLinkUsersAsync(UserId ?? CurrentUserId,
                    project.Key,
                    users.Where(u => project.Any(r => r.Id == u.GroupRoleId)).Select(u => u.Id).ToList())));

            // If any project's call fails, the error branch runs and nothing local is removed,
            // even when the calls for other projects succeeded.
            if (results.All(res => res.StatusCode is >= 200 and < 300 && res.Result is not null))
            {
                // Which users to remove comes from the Users listed in the server's responses, not
                // from the users argument.
                var roleUsers = results.SelectMany(res => res.Result).SelectMany(r => r.Users).ToList();
                var gus = Users.Where(u => roleUsers.Any(r => r.UserId == u.Group.Id)).ToList();

                foreach (var gu in gus)
                {
                    Users.Remove(gu);
                }

                // Every role that was passed in is removed from Data, whichever users were
                // actually unlinked.
                if (removeRole)
                {
                    foreach (var role in roles)
                    {
                        var gr = Data.FirstOrDefault(d => d.Id == role.Id);

                        if (gr is not null)
                        {
                            Data.Remove(gr);
                        }
                    }
                }
                
                SendToast("Remove Members", 
                    "Successfully removed the members");
                success = true;
            }
            else
            {
                SendError("Remove Members", 
                    "Failed to remove the member");
            }
        }
        catch (Exception ex)
        {
            AddError(ex);
            SendException("Remove Member",
                "An exception occurred while removing the member. Please see the error log for more information.");
        }

        HideBusy();

        return success;
    }

    public async Task ManageWorkflowActionAsync(UserGroupUserRolesViewModel roleUser)
    {
        if (roleUser is null)
        {
            SendToast("Manage Workflow", "Please select a user");
            return;
        }

        // ProjectId comes from the single-role navigation parameter, so it is null when no single
        // role was navigated to.
        PushTab<WorkFlowItemsPage, WorkItemsNavigation>(new()
        {
            ProjectId = NavigationParameter.GroupRole?.ProjectId,
            UserId = roleUser.Group.Id,
            User = roleUser.Group
        });
        
        await Task.FromResult(true);
    }

    public async Task ViewAuditAsync(UserGroupUserRolesViewModel groupsUser)
    {
        try
        {
            if (groupsUser is null)
            {
                SendToast("Audit", "Please select an item");
                return;
            }

            await Task.CompletedTask;

            // Any exception from opening the tab is only logged through AddError; no toast is
            // shown.
            PushTab<AuditPage, AuditNavigationParameter>(new(groupsUser.Group.Id));
        }
        catch (Exception ex)
        {
            AddError(ex);
        }
    }

    public string GetRoleProjectName(GroupRoleViewModel? role)
    {
        // The role's own Project is preferred, then a lookup by ProjectId in Context.Projects.
        var project = role?.Project ?? Context?.Projects?.FirstOrDefault(p => p.Id == role?.ProjectId);

        // Example: a role with ProjectId 42 and no matching project yields "Project Id 42".
        return project?.Name ?? $"Project Id {role?.ProjectId}";
    }
}

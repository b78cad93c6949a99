/*
 * Acts on role rows checked in the visible grid and on users checked in search results. Linking
 * sends the checked user ids to the marketplace client once per given role and merges the returned
 * rows into Data and into that role's Users. Elevating, copying and moving first require checked
 * rows from a single project. They then get a target group, either a typed name for a new group or
 * a pick from GetPossibleGroups, ask for confirmation, and call the group client once per role
 * with the role name shown as busy text. Elevation into a new group creates the group first and
 * passes the server's copy to ElevateRolesIntoGroupAsync.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.Controls;
using BrilaTro.Common.ViewModels;
using BrilaTro.Helpers;
using BrilaTro.SDK;
using DorsaFen;
using Microsoft.UI.Xaml.Controls;
using Syncfusion.UI.Xaml.Grid;
using System.ComponentModel;
using System.Runtime.ConstrainedExecution;
using System.Text.Json;

namespace BrilaTro.UI.ViewModels;

public partial class UserGroupManagementViewModel : BaseDataViewModel<GroupRoleViewModel, UserGroupsNavigation>
{
    public async Task LinkUsersAsync(GroupViewModel group, ICollection<InviteUserViewModel> users, IList<GroupRoleViewModel> groupRoles, bool reloadAfterSave = false, bool confirmLink = true)
    {
        try
        {
            // The null-conditional chain turns a null users collection into a null id list, which
            // the check below treats the same as no selection.
            var userids = users?.Where(u => u.UX.IsChecked)?.Select(u => u.Id)?.ToList();

            if (userids == null || userids.Count == 0)
            {                
                SendError("Link Users", "Please select users");
                return;
            }

            if (confirmLink)
            {
                // Declining hides the busy indicator and returns before any server call is made.
                if (!await DisplayAlertAsync("Link Users", $"Are you sure you want to link {userids?.Count} users to {group.Name}?", "Yes", "No"))
                {
                    HideBusy();
                    return;
                }
            }

            foreach (var role in groupRoles)
            {
                // There is one call per role, each with the full id list: three roles and five
                // checked users give three calls carrying five ids each. The acting user id is the
                // first non-null of NavigationParameter.UserId, UserId and CurrentUserId.
                var response = await Context.MarketPlaceClient.LinkUsersAsync(NavigationParameter.UserId ?? UserId ?? CurrentUserId, role.Id, userids);

                // Only a 2xx response with a non-null result is merged. Any other response is
                // passed over silently, and the loop moves on to the next role.
                if (response.StatusCode >= 200 && response.StatusCode < 300 && response.Result != null)
                {
                    Data.SafeAddRange(response.Result);
                    // Names are filled from the invite list by matching UserId before the rows are
                    // added to the role. A returned user with no matching invite entry gets null
                    // names.
                    response.Result.SelectMany(r => r.Users).ToList().ForEach(ul =>
                    {
                        ul.FullName = users.FirstOrDefault(u => u.Id == ul.UserId)?.FullName;
                        ul.UserName = users.FirstOrDefault(u => u.Id == ul.UserId)?.UserName;
                        ul.DisplayName = users.FirstOrDefault(u => u.Id == ul.UserId)?.DisplayName;
                    });
                    role.Users.SafeAddRange(response.Result.SelectMany(r => r.Users));
                }
            }

            HideBusy();

            // The reload runs once, after every role has been processed.
            if (reloadAfterSave)
                await RefreshAsync(true);
        }
        catch (Exception ex)
        {
            // An exception at any step is logged. Rows merged for roles handled before the failure
            // stay in place.
            AddError(ex);
        }
    }

    /// <summary>
    /// A null user returns without a message. Success needs both a 2xx status and a true Result;
    /// anything else shows the failure message.
    /// </summary>
    public async Task ResendInviteAsync(BrilaTro.Common.ViewModels.GroupRoleUserViewModel user)
    {
        if (user == null)
            return;

        try
        {
            var response = await Context.MarketPlaceClient.ResendInviteAsync(user.Id);

            if (response.StatusCode >= 200 && response.StatusCode < 300 && response.Result)
            {
                SendToast("Resend Invite", "Successfully resent group invites.");                
            }
            else
                SendError("Resend Invite", "Failed to resend group invites.");
        }
        catch (Exception ex)
        {
            // A thrown call shows the generic exception message and also logs the exception
            // itself.
            SendException("Resend Invite", "One ore more exceptions occurred while resending user invites. Please check the error log for more information.");
            AddError(ex);
        }
    }

    public void UnselectAllFoundUsers()
    {
        // Only the check marks on FoundUsers are cleared; role rows in Data keep theirs.
        foreach (var user in FoundUsers)
            user.UX.IsChecked = false;
    }

    public async Task ElevateCheckedIntoNewGroupAsync()
    {
        // Only rows that are both visible and checked count. Checked rows hidden by the current
        // filter are ignored.
        var checkeddata = VisibleData.Where(r => r.UX.IsChecked).ToList();

        if (checkeddata.Count == 0)
        {
            SendToast("Elevate To New Group", "Please select / check data.");
            return;
        }

        // Rows are grouped by ProjectId. Rows from projects A, A and B make two groups, so the
        // flow stops.
        var roletypegroups = checkeddata.GroupBy(r => r.ProjectId).ToList();

        if (roletypegroups.Count > 1)
        {
            SendToast("Elevate To New Group", "Please select from the same project.");
            return;
        }

        // Names are de-duplicated for the message only. Two roles named Admin appear once here,
        // yet the counts shown below still include both.
        var roletypegroupsnames = string.Join(", ", checkeddata.Select(r => r.Name).Distinct().ToList());

        var roletypegroup = roletypegroups.FirstOrDefault();
        // At this point there is at least one checked row and exactly one project group, so
        // neither FirstOrDefault returns null.
        var roletypegroup0 = roletypegroup.FirstOrDefault();

        var newgrpname = $"{roletypegroup0.Project.Name} | Elevated from {NavigationParameter.Group.Name}";
        // A completed project gives a Training group; every other status gives Default.
        var newgrouptype = roletypegroup0.Project.Status == ProjectStatus.Completed ? GroupType.Training : GroupType.Default;

        // The proposed name is pre-filled and can be edited. A blank or whitespace answer stops
        // the flow below.
        newgrpname = await BrilaTro.Helpers.Tools.ShowInputDialogAsync("Group name", $"Please enter a new group name for {checkeddata.Count} records:", newgrpname);

        if (string.IsNullOrWhiteSpace(newgrpname))
        {
            SendToast("Elevate To Group", "The group name cannot be empty.");
            return;
        }

        if (!await Common.Tools.DisplayAlertAsync("Confirm Elevation", $"Are you sure you want to elevate {checkeddata.Count} role(s) into group {newgrpname}?" + "\r\n" +
            $"The roles included: {roletypegroupsnames}", "Yes", "No"))
        {
            SendToast("Elevate Cancelled", "You cancelled the elevation.");
            return;
        }

        // The new group takes its UserId from the navigated group and uses that group's Id as its
        // TenantId.
        var newgrp = new GroupViewModel { Type = newgrouptype, Status = GroupStatus.Active, Name = newgrpname, Info = "Elevated", UserId = NavigationParameter.Group.UserId, TenantId = NavigationParameter.Group.Id };

        try
        {
            SetBusy($"Creating group...");
            var groupresult = await Context.GroupClient.CreateAsync(newgrp); ;

            // The local object is replaced by the server result, so the role updates use the
            // server's group Id. A null result counts as a failed creation.
            newgrp = groupresult.Result;

            if (newgrp == null)
            {
                SendToast("Elevate To Group", "New group failed.");
                AddError("Elevate To Group Failed", "New group failed.");
                HideBusy();
                return;
            }
        }
        catch (Exception ex)
        {
            AddError("Elevate To Group Failed", $"New group failed. {ex}");
            HideBusy();
            return;
        }

        // This is reached only when the group was created, because every failure path above
        // returns.
        await ElevateRolesIntoGroupAsync(checkeddata, newgrp);
    }

    /// <summary>
    /// Moves the roles into the group, one at a time. A role the server does not accept keeps its
    /// previous group, and the next role is still tried.
    /// </summary>
    private async Task ElevateRolesIntoGroupAsync(List<GroupRoleViewModel> roles, GroupViewModel group)
    {
        // Counts roles whose update threw or returned a non-2xx status. With 5 roles and 2
        // failures the message reads "2 of 5 roles could not be elevated".
        var failedcount = 0;
        foreach (var role in roles)
        {
            SetBusy($"Update role {role.Name}...");
            // The group id is written onto the local role object before the update call, and the
            // previous id is restored if the server does not accept it.
            var oldgroupid = role.GroupId;
            role.GroupId = group.Id;
            PortalResponse<GroupRoleViewModel>? updatedrole = null;
            try
            {
                updatedrole = await Context.GroupClient.UpdateRoleAsync(role);
            }
            catch (Exception ex)
            {
                AddError(ex);
            }

            if (updatedrole == null || updatedrole.StatusCode < 200 || updatedrole.StatusCode >= 300)
            {
                // Restoring the old id keeps the local row consistent with the server after a
                // rejected or thrown update.
                role.GroupId = oldgroupid;
                failedcount++;
            }
        }

        if (failedcount > 0)
            SendError("Elevate To Group", $"{failedcount} of {roles.Count} roles could not be elevated to {group.Name}.");
        else
            SendToast("Elevate To Group", $"Done, {roles.Count} roles elevated to {group.Name}.");
        // The busy indicator is hidden once, after the loop; each role's SetBusy text replaces the
        // previous one.
        HideBusy();
    }

    /// <summary>
    /// Follows the same checks as the new-group flow, but the target comes from GetPossibleGroups
    /// and no group is created.
    /// </summary>
    public async Task ElevateCheckedIntoExistingGroupAsync()
    {
        var checkeddata = VisibleData.Where(r => r.UX.IsChecked).ToList();

        if (checkeddata.Count == 0)
        {
            SendToast("Elevate To Group", "Please select / check data.");
            return;
        }

        var roletypegroups = checkeddata.GroupBy(r => r.ProjectId).ToList();

        if (roletypegroups.Count > 1)
        {
            SendToast("Elevate To Group", "Please select from the same project.");
            return;
        }

        var roletypegroupsnames = string.Join(", ", checkeddata.Select(r => r.Name).Distinct().ToList());

        var groups = GetPossibleGroups();

        // Cancelling the picker yields a null group, which ends the flow below.
        var (changed, existinggrp) = await BrilaTro.Common.Tools.PickGroupAsync(groups, "Select a group", "Cancel", null);

        if (existinggrp == null)
        {
            SendToast("Elevate To Group", "You did not select a group.");
            return;
        }

        if (!await Common.Tools.DisplayAlertAsync("Confirm Elevation", $"Are you sure you want to elevate {checkeddata.Count} role(s) into group {existinggrp.Name}?" + "\r\n" +
            $"The roles included: {roletypegroupsnames}", "Yes", "No"))
        {
            SendToast("Elevate Cancelled", "You cancelled the elevation.");
            return;
        }

        await ElevateRolesIntoGroupAsync(checkeddata, existinggrp);
    }

    /// <summary>
    /// Asks the server to copy each checked role by its id into the picked group. The local role
    /// objects are not changed.
    /// </summary>
    public async Task CopyCheckedIntoExistingGroupAsync()
    {
        var checkeddata = VisibleData.Where(r => r.UX.IsChecked).ToList();

        if (checkeddata.Count == 0)
        {
            SendToast("Copy To Group", "Please select / check data.");
            return;
        }

        var roletypegroups = checkeddata.GroupBy(r => r.ProjectId).ToList();

        if (roletypegroups.Count > 1)
        {
            SendToast("Copy To Group", "Please select from the same project.");
            return;
        }

        var roletypegroupsnames = string.Join(", ", checkeddata.Select(r => r.Name).Distinct().ToList());

        var groups = GetPossibleGroups();

        var (changed, existinggrp) = await BrilaTro.Common.Tools.PickGroupAsync(groups, "Select a group", "Cancel", null);

        if (existinggrp == null)
        {
            SendToast("Copy To Group", "You did not select a group.");
            return;
        }

        if (!await Common.Tools.DisplayAlertAsync("Confirm Copy", $"Are you sure you want to copy {checkeddata.Count} role(s) into group {existinggrp.Name}?" + "\r\n" +
            $"The roles included: {roletypegroupsnames}", "Yes", "No"))
        {
            SendToast("Copy Cancelled", "You cancelled the copy.");
            return;
        }

        // Roles are copied one after another, and each call is awaited before the next one starts.
        await foreach (var role in checkeddata.ToAsyncEnumerable())
        {
            SetBusy($"Copy role {role.Name}...");            
            await Context.GroupClient.CopyRoleAsync(role.Id, existinggrp.Id);
        }

        SendToast("Copy To Group", $"Done, {checkeddata.Count} roles copied to {existinggrp.Name}.");
        HideBusy();
    }

    /// <summary>
    /// Moves roles by writing the picked group's id onto each local role and sending it as a role
    /// update. The local role keeps the new id whatever the server returns.
    /// </summary>
    public async Task MoveCheckedIntoExistingGroupAsync()
    {
        var checkeddata = VisibleData.Where(r => r.UX.IsChecked).ToList();

        if (checkeddata.Count == 0)
        {
            SendToast("Copy To Group", "Please select / check data.");
            return;
        }

        var roletypegroups = checkeddata.GroupBy(r => r.ProjectId).ToList();

        if (roletypegroups.Count > 1)
        {
            SendToast("Copy To Group", "Please select from the same project.");
            return;
        }

        var roletypegroupsnames = string.Join(", ", checkeddata.Select(r => r.Name).Distinct().ToList());

        var groups = GetPossibleGroups();

        var (changed, existinggrp) = await BrilaTro.Common.Tools.PickGroupAsync(groups, "Select a group", "Cancel", null);

        if (existinggrp == null)
        {
            SendToast("Copy To Group", "You did not select a group.");
            return;
        }

        if (!await Common.Tools.DisplayAlertAsync("Confirm Copy", $"Are you sure you want to copy {checkeddata.Count} role(s) into group {existinggrp.Name}?" + "\r\n" +
            $"The roles included: {roletypegroupsnames}", "Yes", "No"))
        {
            SendToast("Copy Cancelled", "You cancelled the copy.");
            return;
        }

        await foreach (var role in checkeddata.ToAsyncEnumerable())
        {
            SetBusy($"Copy role {role.Name}...");
            // The id must be set before the call, because the update sends the role object as it
            // stands.
            role.GroupId = existinggrp.Id;
            var updatedrole = await Context.GroupClient.UpdateRoleAsync(role);

        }

        SendToast("Copy To Group", $"Done, {checkeddata.Count} roles copied to {existinggrp.Name}.");
        HideBusy();
    }
}

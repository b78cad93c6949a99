/*
 * Links the view model to two child controls: the selected work item is loaded into the info
 * control, and the user search feeds a picked user back as the target user while its role filter
 * follows the selected role. Role changes only reach the search once EnableProjectUsersAsync has
 * loaded it with a navigation parameter.
 */
using BrilaTro.API;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BrilaTro.UI.Views;

public sealed partial class WorkFlowItemEscalationView : WorkFlowItemEscalationViewX
{
    public WorkFlowItemEscalationView()
    {
        Initialize(InitializeComponent);
    }

    public override void OnVMPropertyChanged(object sender, string propertyName)
    {
        if (propertyName == nameof(VM.SelectedRole))
        {
            // Before the search is loaded this is skipped, so an earlier role choice is not
            // applied here.
            if (suvUserSearch?.VM?.NavigationParameter != null)
            {
                // Replaces the roles passed to EnableProjectUsersAsync with just the selected one.
                suvUserSearch.VM.NavigationParameter.Roles = [VM.SelectedRole.Value];
                suvUserSearch.VM.NavigationParameter.RolesDescription = VM.SelectedRole.ToString();
            }
        }

        base.OnVMPropertyChanged(sender, propertyName);
    }
    public async Task LoadInfoAsync()
    {
        if (VM.SelectedItem == null)
            return;

        await wicInfo.VM.LoadAsync(new WorkItemInfoControlNavigation(VM.CurrentUserId ?? VM.UserId)
        {
            WorkItem = VM.SelectedItem
        });
    }

    private void suvUserSearch_SearchSelected(UserViewModel selectedUser)
    {
        VM.TargetUser = selectedUser;
    }

    public async Task EnableProjectUsersAsync(int? projectID, ICollection<GroupRoleViewModel> users, params GroupRoleType[] roles)
    {
        // UseLocalGroupRoles is true only for a non-empty list; null or zero users set it false.
        await suvUserSearch.VM.LoadAsync(new Common.ViewModels.SearchUsersNavigation()
        {
            ProjectId = projectID,
            Roles = roles,
            UseLocalGroupRoles = users is not null && users.Count > 0,
            GroupRoles = users
        });
    }
}

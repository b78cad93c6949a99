/*
 * Code-behind for a work-item transfer view: it copies the chosen role into the embedded user
 * search's filter, loads that search with project and group-role data, stores the picked user as
 * the transfer target, and loads the info control for the selected item.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Core.Views;
using BrilaTro.UI.ViewModels;
using System.Collections.Generic;
using System.Threading.Tasks;
using WinUIEx;

namespace BrilaTro.UI.Views;

public sealed partial class WorkFlowItemTransferView : WorkFlowItemTransferViewX
{
    public WorkFlowItemTransferView()
    {
        Initialize(InitializeComponent);
    }

    public override void OnVMPropertyChanged(object sender, string propertyName)
    {

        if (propertyName == nameof(VM.SelectedRole))
        {
            // The role filter is updated only after the search has a navigation parameter; earlier
            // role changes are not copied into it.
            if (suvUserSearch?.VM?.NavigationParameter != null)
            {
                suvUserSearch.VM.NavigationParameter.Roles = [VM.SelectedRole.Value];
                suvUserSearch.VM.NavigationParameter.RolesDescription = VM.SelectedRole.ToString();
            }
        }
        base.OnVMPropertyChanged(sender, propertyName);
    }
    public async Task EnableProjectUsersAsync(int? projectID, ICollection<GroupRoleViewModel> users, params GroupRoleType[] roles)
    {
        // UseLocalGroupRoles is true only for a non-empty users collection; null or empty leaves
        // it false.
        await suvUserSearch.VM.LoadAsync(new SearchUsersNavigation()
        {
            ProjectId = projectID,
            Roles = roles,
            UseLocalGroupRoles = users != null && users.Count > 0,
            GroupRoles = users
        });

    }

    private void suvUserSearch_SearchSelected(UserViewModel selectedUser)
    {
        VM.TargetUser = selectedUser;
    }
    public async Task LoadInfoAsync()
    {
        // Uses VM.UserId when CurrentUserId is null.
        await wicInfo.VM.LoadAsync(new WorkItemInfoControlNavigation(VM.CurrentUserId ?? VM.UserId) { WorkItem = VM.SelectedItem });
    }
}

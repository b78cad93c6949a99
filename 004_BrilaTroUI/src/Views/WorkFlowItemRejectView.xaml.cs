/*
 * Code-behind that links its view model to two embedded controls. A change of selected role
 * narrows the user search's role filter, and picking a user there sets the view model's target
 * user. The search list and the info panel load only when their methods are called.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.UI.Xaml.Data;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Core;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views
{
  public sealed partial class WorkFlowItemRejectView : WorkFlowItemRejectViewX
  {
    public WorkFlowItemRejectView() => Initialize(InitializeComponent);

    public override void OnVMPropertyChanged(object sender, string propertyName)
    {
      if (propertyName == nameof(VM.SelectedRole))
      {
        if (suvUserSearch?.VM?.NavigationParameter is not null)
        {
          // The existing role filter is replaced by the single selected role. This happens only
          // when the search control already has a navigation parameter.
          suvUserSearch.VM.NavigationParameter.Roles = [VM.SelectedRole!.Value];
          suvUserSearch.VM.NavigationParameter.RolesDescription = VM.SelectedRole.ToString();
        }
      }

      base.OnVMPropertyChanged(sender, propertyName);
    }

    public async Task EnableProjectUsersAsync(int? projectID, ICollection<GroupRoleViewModel> users, params GroupRoleType[] roles)
    {
      await suvUserSearch.VM.LoadAsync(new()
                             {
                               ProjectId = projectID, Roles = roles, UseLocalGroupRoles = users is {Count: > 0}, GroupRoles = users
                             });
    }

    private void suvUserSearch_SearchSelected(UserViewModel selectedUser)
    {
      VM.TargetUser = selectedUser;
    }

    public async Task LoadInfoAsync()
    {
      // The current user id is used when set; otherwise the plain user id is used.
      await wicInfo.VM.LoadAsync(new(VM.CurrentUserId ?? VM.UserId) {WorkItem = VM.SelectedItem});
    }
  }
}

/*
 * Connects a role choice, a user search control and a work item info control. A change to the view
 * model's selected role narrows the search control's loaded parameters to that one role, and a
 * user picked in the search becomes the view model's target user. EnableProjectUsersAsync loads
 * the search with a project, roles and an optional local user list, and LoadInfoAsync fills the
 * info control for the selected item.
 */
#pragma warning disable CS0108
using BrilaTro.API;
using BrilaTro.Common.Views;
using BrilaTro.Core.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Controls;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;

namespace BrilaTro.UI.Views
{
    public sealed partial class WorkFlowItemCreateViewView : WorkFlowItemCreateViewX
    {
        public WorkFlowItemCreateViewView()
        {
            Initialize(InitializeComponent);
        }

        #region Events
        public override void OnVMPropertyChanged(object sender, string propertyName)
        {
            if (propertyName == nameof(VM.SelectedRole))
            {
                // Before the search control has a navigation parameter, a role change is dropped
                // and is not applied later.
                if (suvUserSearch?.VM?.NavigationParameter != null)
                {
                    // Replaces any roles passed earlier with a one-element array.
                    suvUserSearch.VM.NavigationParameter.Roles = [(GroupRoleType)VM.SelectedRole];
                    suvUserSearch.VM.NavigationParameter.RolesDescription = VM.SelectedRole.ToString();
                }
            }

            base.OnVMPropertyChanged(sender, propertyName);
        }
        #endregion

        #region Methods
        public async Task EnableProjectUsersAsync(int? projectID, ICollection<GroupRoleViewModel> users, bool excludeCurrentUser = true, params GroupRoleType[] roles)
        {
            await suvUserSearch.VM.LoadAsync(new()
            {
                ProjectId = projectID,
                Roles = roles,
                UseLocalGroupRoles = users != null && users.Count > 0,
                GroupRoles = users,
                ExcludeCurrentUser = excludeCurrentUser
            });
        }
        #endregion

        #region Events       
        private void suvUserSearch_SearchSelected(UserViewModel selectedUser)
        {
            VM.TargetUser = selectedUser;
        }
        #endregion



        public async Task LoadInfoAsync()
        {
            // With no selected item, the info control keeps its previous content.
            if (VM.SelectedItem == null)
                return;

            // Falls back to UserId when CurrentUserId is null.
            await wicInfo.VM.LoadAsync(new WorkItemInfoControlNavigation(VM.CurrentUserId ?? VM.UserId) { WorkItem = VM.SelectedItem });

        }
    }
}

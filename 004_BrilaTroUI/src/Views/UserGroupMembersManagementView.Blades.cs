/*
 * Runs the side blades of the group members view: editing or creating a member, inviting, listing
 * pending invites, transferring credits and showing member details. Each open blade is held in its
 * own field, and that field is the guard that decides whether a new blade may open. Blades are
 * opened by view model callbacks wired in InitEvents or by command strings in OnVMOnCommandAction.
 * Each blade is closed the same way: hide it, dispose it, then clear the field. Any change to the
 * member data closes all five blades, because each was built from the old VM.Data.
 */
using System;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Helpers;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Navigation;
using ProjectViewModel = BrilaTro.API.ProjectViewModel;
using GroupRoleUserViewModel = BrilaTro.API.GroupRoleUserViewModel;

namespace BrilaTro.UI.Views
{
    public sealed partial class UserGroupMembersManagementView : UserGroupMembersManagementViewX
    {
        /// <summary>
        /// Each field holds the blade that is open now, or null when it is closed; a null field is
        /// what lets the matching Show method build a new blade.
        /// </summary>
        private UserGroupRoleUserDetailBladeItem roleUserDetailsBladeItem;
        private UserGroupRoleUserEditBladeItem editRoleUserBladeItem;
        private UserGroupsInviteBladeItem userInviteBladeItem;
        private UserGroupsPendingInvitesBladeItem pendingInvitesBladeItem;
        private ManageCreditsBladeItem manageCreditsBladeItem;

        public UserGroupMembersManagementView() => Initialize(InitializeComponent);

        public override Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, UserGroupsNavigation n)
        {
            return base.DoNavigateToAsync(p, e, n);
        }

        /// <summary>
        /// The callbacks are attached again each time a view model is set, after the base handling
        /// has run.
        /// </summary>
        public override void OnVMSet(in UserGroupManagementViewModel vm)
        {
            base.OnVMSet(in vm);
            InitEvents();
        }

        public void InitEvents()
        {
            // With no view model yet there is nothing to attach to, so wiring waits for a later
            // OnVMSet.
            if (VM is null) return;
            // Assigning rather than adding handlers replaces any earlier delegates, so calling
            // InitEvents twice still leaves one handler per callback.
            VM.OnEditRoleUser = new Action<UserGroupUserRolesViewModel>(ShowCreateEditUserBlade);
            VM.OnRoleUserDetails = new Action<UserGroupUserRolesViewModel>(ShowUserDetailBlade);
            VM.OnTransferCredits = new Action<UserGroupUserRolesViewModel>(ShowTransferCreditBlade);
        }
        
        /// <summary>
        /// Actions not listed here only reach the base handler; the listed ones open their blade
        /// first and then also reach the base.
        /// </summary>
        public override void OnVMOnCommandAction(object sender, string action)
        {
            switch (action)
            {
                case "AddMember":
                    ShowInviteUserBlade(VM.NavigationParameter.GroupRole);
                    break;
                
                case "CreateMember":
                    // No member is passed, so the navigation that the blade receives carries a
                    // null GroupRoleUser.
                    ShowCreateEditUserBlade(null);
                    break;
                
                case "PendingInvites":
                    ShowPendingInvitesBlade(VM.NavigationParameter.GroupRole);
                    break;
            }
            
            base.OnVMOnCommandAction(sender, action);
        }

        public override void OnVMPropertyChanged(object sender, string PropertyName)
        {
            // The blades copy VM.Data into their navigation when they are built, so a change to
            // any of these three properties closes and drops every blade rather than leaving one
            // on stale data.
            if (PropertyName == nameof(UserGroupManagementViewModel.Data) || 
                PropertyName == nameof(UserGroupManagementViewModel.VisibleData) ||
                PropertyName == nameof(UserGroupManagementViewModel.VisibleUsers))
            {
                HideBladeItem(roleUserDetailsBladeItem);
                // Hide comes before Dispose, and the field is cleared last so the next Show call
                // can open a fresh blade.
                roleUserDetailsBladeItem?.Dispose();
                roleUserDetailsBladeItem = null;

                HideBladeItem(editRoleUserBladeItem);
                editRoleUserBladeItem?.Dispose();
                editRoleUserBladeItem = null;
                
                HideBladeItem(userInviteBladeItem);
                userInviteBladeItem?.Dispose();
                userInviteBladeItem = null;

                HideBladeItem(pendingInvitesBladeItem);
                pendingInvitesBladeItem?.Dispose();
                pendingInvitesBladeItem = null;

                HideBladeItem(manageCreditsBladeItem);
                manageCreditsBladeItem?.Dispose();
                manageCreditsBladeItem = null;
            }
            
            base.OnVMPropertyChanged(sender, PropertyName);
        }

        public void ShowCreateEditUserBlade(UserGroupUserRolesViewModel user)
        {
            // While an edit blade is open, further requests are ignored; for example, choosing a
            // second member to edit does nothing until the first blade closes.
            if (editRoleUserBladeItem != null) return;
            editRoleUserBladeItem =
                new UserGroupRoleUserEditBladeItem(
                    new UserGroupsNavigation
                    {
                        Group = VM.NavigationParameter.Group, 
                        GroupRole = VM.NavigationParameter.GroupRole, 
                        GroupRoles = VM.Data, 
                        GroupRoleUser = user,
                    }, 
                    OnEditCompleted, 
                    OnEditCancel)
                {
                    Margin = new Microsoft.UI.Xaml.Thickness(10, 5, 10, 10), 
                    Width = 320
                };
            
            ShowBladeItem(editRoleUserBladeItem);
        }

        private void OnEditCompleted(UserGroupUserRolesViewModel user)
        {
            // The blade stays open until the create step below succeeds; this handler does not
            // close it itself.
            TryCreateNewUserAsync(user);
        }

        private async Task TryCreateNewUserAsync(UserGroupUserRolesViewModel user)
        {
            // An existing member has nothing to create, so the create step answers true at once.
            // If creation fails, the method returns here and the blade stays open with its input
            // so the user can try again.
            if (!await editRoleUserBladeItem.TryCreateSelectedUserAsync()) return;

            var u = editRoleUserBladeItem.GetNewUser();
            
            // This step reads the open blade, so it has to happen before the blade is disposed and
            // its field is cleared further down.
            BrilaTro.Common.Tools.AssignByMembers(u, user.Group, true);
            
            // The view model gets the member before the blade is closed, so the list shows the
            // added or updated member.
            VM.AddUpdateRoleUser(user);

            // Closing last keeps editRoleUserBladeItem usable for the calls above it; clearing the
            // field reopens the guard in ShowCreateEditUserBlade.
            HideBladeItem(editRoleUserBladeItem);
            editRoleUserBladeItem?.Dispose();
            editRoleUserBladeItem = null;
        }

        private void OnEditCancel(UserGroupUserRolesViewModel user)
        {
            HideBladeItem(editRoleUserBladeItem);
            editRoleUserBladeItem?.Dispose();
            editRoleUserBladeItem = null;
        }

        // Invites
        public void ShowInviteUserBlade(GroupRoleViewModel role)
        {
            // As with the edit blade, a second invite request is ignored while one is open.
            if (userInviteBladeItem != null) return;
            
            userInviteBladeItem =
                new UserGroupsInviteBladeItem(
                    new UserGroupsNavigation
                    {
                        Group = VM.NavigationParameter.Group, 
                        GroupRole = role, 
                        GroupRoles = VM.Data,
                    }, 
                    OnInviteCompleted, 
                    OnInviteCancel)
                {
                    // At 450 this blade is wider than the 320 or 340 used by the other blades.
                    Margin = new Microsoft.UI.Xaml.Thickness(10, 5, 10, 10), 
                    Width = 450,
                };
            
            ShowBladeItem(userInviteBladeItem);
        }

        /// <summary>
        /// Completing and cancelling an invite close the blade the same way; the role argument is
        /// not used.
        /// </summary>
        private void OnInviteCompleted(GroupRoleViewModel role)
        {
            HideBladeItem(userInviteBladeItem);
            userInviteBladeItem?.Dispose();
            userInviteBladeItem = null;
        }

        private void OnInviteCancel(GroupRoleViewModel role)
        {
            HideBladeItem(userInviteBladeItem);
            userInviteBladeItem?.Dispose();
            userInviteBladeItem = null;
        }

        // Pending Invites
        public void ShowPendingInvitesBlade(GroupRoleViewModel role)
        {
            // A second request is ignored while the pending invites blade is open.
            if (pendingInvitesBladeItem != null) return;
            
            pendingInvitesBladeItem =
                new UserGroupsPendingInvitesBladeItem(
                    new UserGroupsNavigation
                    {
                        Group = VM.NavigationParameter.Group, 
                        GroupRole = role, 
                        GroupRoles = VM.Data,
                    }, 
                    OnPendingInviteCompleted, 
                    OnPendingInviteCancel)
                {
                    Margin = new Microsoft.UI.Xaml.Thickness(10, 5, 10, 10), 
                    Width = 320
                };
            
            ShowBladeItem(pendingInvitesBladeItem);
        }

        /// <summary>
        /// The member is removed from the view model, but this blade stays open; only the cancel
        /// callback closes it.
        /// </summary>
        private void OnPendingInviteCompleted(GroupRoleUserViewModel user)
        {
            VM.RemoveRoleUser(user);
        }

        private void OnPendingInviteCancel(GroupRoleUserViewModel user)
        {
            HideBladeItem(pendingInvitesBladeItem);
            pendingInvitesBladeItem?.Dispose();
            pendingInvitesBladeItem = null;
        }
        
        // transfer Credits
        public void ShowTransferCreditBlade(UserGroupUserRolesViewModel user)
        {
            // Unlike the edit and invite blades, an open credits blade is closed and replaced, so
            // picking another member opens a new blade for that member.
            if (manageCreditsBladeItem != null)
            {
                // The cancel handler ignores its argument, so passing null is enough to close the
                // blade.
                OnCreditTransferCancel(null); // hide an already open blade
            }
            
            manageCreditsBladeItem =
                new ManageCreditsBladeItem(
                    new ManageCreditsNavigation(user.Group)
                    {
                        Group = VM.NavigationParameter.Group, 
                        IsTransfer = true,
                    }, 
                    OnCreditTransferCompleted, 
                    OnCreditTransferCancel)
                {
                    Margin = new Microsoft.UI.Xaml.Thickness(10, 5, 10, 10), 
                    Width = 320
                };
            
            ShowBladeItem(manageCreditsBladeItem);
        }

        /// <summary>
        /// A finished transfer and a cancel close the blade in the same way; the project argument
        /// is not used.
        /// </summary>
        private void OnCreditTransferCompleted(ProjectViewModel project)
        {
            HideBladeItem(manageCreditsBladeItem);
            manageCreditsBladeItem?.Dispose();
            manageCreditsBladeItem = null;
        }

        private void OnCreditTransferCancel(ProjectViewModel project)
        {
            HideBladeItem(manageCreditsBladeItem);
            manageCreditsBladeItem?.Dispose();
            manageCreditsBladeItem = null;
        }

        
        // Manage Users
        
        public void ShowUserDetailBlade(UserGroupUserRolesViewModel user)
        {
            // Like the credits blade, an open details blade is replaced rather than kept, so the
            // newest selection wins.
            if (roleUserDetailsBladeItem != null)
            {
                OnUserDetailCancel(null); // hide an already open blade
            }
            
            roleUserDetailsBladeItem =
                new UserGroupRoleUserDetailBladeItem(
                    new UserGroupsNavigation
                    {
                        Group = VM.NavigationParameter.Group, 
                        GroupRole = VM.NavigationParameter.GroupRole, 
                        GroupRoles = VM.Data, 
                        GroupRoleUser = user,
                    }, 
                    null, 
                    OnUserDetailCancel)
                {
                    Margin = new Microsoft.UI.Xaml.Thickness(10, 5, 10, 10), 
                    Width = 340
                };
            
            ShowBladeItem(roleUserDetailsBladeItem);
        }

        private void OnUserDetailCancel(UserGroupUserRolesViewModel user)
        {
            // This also runs from ShowUserDetailBlade with a null argument, so it must not rely on
            // user.
            HideBladeItem(roleUserDetailsBladeItem);
            roleUserDetailsBladeItem?.Dispose();
            roleUserDetailsBladeItem = null;
        }
    }
}

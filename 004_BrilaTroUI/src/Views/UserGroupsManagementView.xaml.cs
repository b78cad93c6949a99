/*
 * Manages one user group through a NavigationView that switches between a Roles panel and a
 * Members panel. Both panels are created lazily, given this view's VM, cached and swapped into
 * grdContent. Navigation picks the first visible tab, and the Roles tab is skipped when the
 * navigation parameter carries a GroupRole. Member commands from the bar above the tabs can open
 * the Members tab before it has been selected.
 */
using BrilaTro.API;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using BrilaTro.UI.ViewModels;
using CommunityToolkit.Mvvm.ComponentModel;
using ColorCode;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace BrilaTro.UI.Views
{
    public sealed partial class UserGroupsManagementView
    {
        /// <summary>
        /// Created on first use and then reused, so returning to a tab shows the same instance
        /// rather than a new one.
        /// </summary>
        private UserGroupRolesManagementView _rolesManagementView;
        private UserGroupMembersManagementView _membersManagementView;

        public UserGroupsManagementView()
        {
            this.Initialize(InitializeComponent);
        }
        
        public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, UserGroupsNavigation n)
        {
            await base.DoNavigateToAsync(p, e, n);

            // Selects the first shown menu item, which fires SelectionChanged and loads its panel;
            // when a role is set, the collapsed Roles item is skipped.
            navManage.SelectedItem =  navManage.MenuItems.OfType<FrameworkElement>().FirstOrDefault(i => IsUserGroupRoleEmpty() == Visibility.Visible || !"roles".Equals(i.Tag));
        }

        private void navManage_SelectionChanged(NavigationView sender, NavigationViewSelectionChangedEventArgs args)
        {
            // Tags other than "roles" and "members" fall through the switch and leave the current
            // content in place.
            var item = ((FrameworkElement)args.SelectedItemContainer).Tag;

            switch (item as string)
            {
                case "roles":
                    {
                        ShowRoleManagementView();
                        break;
                    }

                case "members":
                    {
                        ShowMembersManagementView();
                        break;
                    }
            }
        }

        private void ShowRoleManagementView()
        {
            if (_rolesManagementView is not null)
            {
                SetContent(_rolesManagementView);

                return;
            }

            _rolesManagementView = new()
            {
                IsNested = true,
                Margin = new(0, 5, 0, 0)
            };

            // Both panels get this view's own VM, so they all work on the same view model.
            _rolesManagementView.SetVM(VM);

            SetContent(_rolesManagementView);
        }

        private void ShowMembersManagementView()
        {
            if (_membersManagementView is not null)
            {
                SetContent(_membersManagementView);

                return;
            }

            _membersManagementView = new()
            {
                IsNested = true,
                Margin = new(0, 5, 0, 0)
            };

            _membersManagementView.SetVM(VM);

            SetContent(_membersManagementView);
        }

        /// <summary>
        /// The Members tab's view handles the member actions of the bar above the tabs; when it has not been opened
        /// yet, it is opened and handed the action.
        /// </summary>
        public override void OnVMOnCommandAction(object sender, string action)
        {
            // The Members view is created here only when it does not exist yet. Other actions go
            // straight to the base handler.
            if (_membersManagementView is null && action is "AddMember" or "CreateMember" or "PendingInvites")
            {
                ShowMembersManagementView();
                // This assumes the Members item is at index 1. Selecting it raises
                // SelectionChanged, which takes the cached branch of ShowMembersManagementView.
                navManage.SelectedItem = navManage.MenuItems[1];
                _membersManagementView.OnVMOnCommandAction(sender, action);
            }

            // Runs for every action, including one just handed to the Members view.
            base.OnVMOnCommandAction(sender, action);
        }

        private void SetContent(UIElement contentView)
        {
            // Clearing first keeps exactly one panel in the grid at a time.
            grdContent.Children.Clear();
            grdContent.Children.Add(contentView);
        }


        /// <summary>
        /// Returns Visible when the navigation parameter has no GroupRole and Collapsed otherwise.
        /// DoNavigateToAsync uses this to decide whether the Roles item can be chosen.
        /// </summary>
        public Visibility IsUserGroupRoleEmpty()
        {
            if (VM.NavigationParameter.GroupRole == null)
            {
                return Visibility.Visible;
            }

            return Visibility.Collapsed;
        }
    }
}

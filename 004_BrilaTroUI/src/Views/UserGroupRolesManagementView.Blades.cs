/*
 * Manages two side blades in the group roles view: one for creating or editing a role and one for
 * showing a role's details. When the view model is set, its role-edit and role-details callbacks
 * are pointed at the methods that open these blades. Each open blade is held in a field, and every
 * closing path hides it, disposes it and sets the field to null, so the next request builds a
 * fresh blade. A change to Data, VisibleData or VisibleUsers closes both blades.
 */
using BrilaTro.Common.Controls;
using BrilaTro.Core.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Navigation;
using System;
using System.Threading.Tasks;
using API = BrilaTro.API;

namespace BrilaTro.UI.Views
{
    public sealed partial class UserGroupRolesManagementView : UserGroupRolesManagementViewX
    {
        /// <summary>
        /// Non-null only while the details blade is open; null marks it as closed.
        /// </summary>
        UserGroupRoleDetailBladeItem roleDetailBladeItem;
        /// <summary>
        /// Non-null only while the edit blade is open; while set, further edit requests are
        /// ignored.
        /// </summary>
        UserGroupRoleEditBladeItem editRoleBladeItem;

        public UserGroupRolesManagementView()
        {
            this.Initialize(InitializeComponent);

        }

        public override async Task DoNavigateToAsync(BrilaTro.Core.IGenericPage p, NavigationEventArgs e, UserGroupsNavigation n)
        {


            await base.DoNavigateToAsync(p, e, n);

        }

        public override void OnVMSet(in UserGroupManagementViewModel vm)
        {
            base.OnVMSet(in vm);

            // Wiring runs after the base call, and InitEvents returns without wiring when VM is
            // null.
            InitEvents();

        }

        public void InitEvents()
        {
            if (VM is null) return;

            // Plain assignment replaces any earlier handler, so repeated calls never stack up
            // callbacks.
            VM.OnEditRole = ShowCreateEditRoleBlade;
            VM.OnRoleDetails = ShowRoleDetailBlade;

        }


        public override async Task VM_OnExportToExcelAsync(object? sender, EventArgs args)
        {
            await VM.ExportDataToExcel();
        }


        public override void OnVMOnCommandAction(object? sender, string action)
        {


            // The action still reaches the base handler after the blade opens.
            if (action == "NewRole")
                ShowCreateEditRoleBlade(null);

            base.OnVMOnCommandAction(sender, action);

        }


        public override void OnVMPropertyChanged(object? sender, string PropertyName)
        {


            // A reload of any of these three properties closes both blades.
            if (PropertyName == "Data" || PropertyName == "VisibleData" || PropertyName == "VisibleUsers")
            {

                this.HideBladeItem(editRoleBladeItem);
                editRoleBladeItem?.Dispose();
                editRoleBladeItem = null;

                this.HideBladeItem(roleDetailBladeItem);
                roleDetailBladeItem?.Dispose();
                roleDetailBladeItem = null;

            }

            base.OnVMPropertyChanged(sender, PropertyName);

        }


        public void ShowCreateEditRoleBlade(API.GroupRoleViewModel? role)
        {

            VM.Debug($"ShowCreateEditRoleBlade - {editRoleBladeItem}", API.NotificationArea.Control, API.NotificationEvent.User_Event, API.NotificationLevel.Progress);
            // Only one edit blade can be open at a time, so a second request is dropped even if it
            // is for a different role.
            if (editRoleBladeItem != null) return;


            // A null role opens the blade in create mode for the current group.
            editRoleBladeItem = new(
                                    new UserGroupsNavigation()
                                    {
                                        Group = VM.NavigationParameter.Group,
                                        GroupRole = role
                                    },
                                    OnEditCompleted,
                                    OnEditCancel)
            { Margin = new(10, 5, 10, 10), Width = 320 };

            this.ShowBladeItem(editRoleBladeItem);

        }

        private void OnEditCompleted(API.GroupRoleViewModel role)
        {
            // The role is handed to the view model before the blade is closed.
            VM.AddUpdateRole(role);
            this.HideBladeItem(editRoleBladeItem);
            editRoleBladeItem?.Dispose();
            editRoleBladeItem = null;
        }

        private void OnEditCancel(API.GroupRoleViewModel role)
        {

            this.HideBladeItem(editRoleBladeItem);
            editRoleBladeItem?.Dispose();
            editRoleBladeItem = null;

        }


        public void ShowRoleDetailBlade(API.GroupRoleViewModel role)
        {

            VM.Debug($"ShowRoleDetailBlade - {roleDetailBladeItem}", API.NotificationArea.Control, API.NotificationEvent.User_Event, API.NotificationLevel.Progress);
            // The details blade is replaced rather than kept: an open one is closed first, then
            // rebuilt for the new role.
            if (roleDetailBladeItem != null) OnDetailCancel(null);

            roleDetailBladeItem = new(
                                    new UserGroupsNavigation()
                                    {
                                        Group = VM.NavigationParameter.Group,
                                        GroupRole = role
                                    },
                                    null,
                                    OnDetailCancel)
            { Margin = new(10, 5, 10, 10), Width = 320 };

            this.ShowBladeItem(roleDetailBladeItem);

        }

        private void OnDetailCancel(API.GroupRoleViewModel role)
        {

            this.HideBladeItem(roleDetailBladeItem);
            roleDetailBladeItem?.Dispose();
            roleDetailBladeItem = null;

        }


    }
}

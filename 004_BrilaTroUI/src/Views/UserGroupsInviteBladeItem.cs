/*
 * Binds the base blade's completion and cancellation callbacks, typed on GroupRoleViewModel, onto
 * UserGroupManagementViewModel. Init copies the current callbacks after base setup. Later
 * assignments reach the view model through the OnCompletedSet and OnCancelledSet hooks.
 */
using BrilaTro.API;
using BrilaTro.UI.ViewModels;
using System;

namespace BrilaTro.UI.Views
{
    public class UserGroupsInviteBladeItem : BrilaTro.Core.Views.CoreBladeItem<API.GroupRoleViewModel, UserGroupsInviteView, ViewModels.UserGroupManagementViewModel, UserGroupsNavigation>
    {
        public UserGroupsInviteBladeItem()
        {
        }

        public UserGroupsInviteBladeItem(UserGroupsNavigation nav) : base(nav)
        {
        }

        public UserGroupsInviteBladeItem(UserGroupsNavigation nav, Action<GroupRoleViewModel> onCompleted, Action<GroupRoleViewModel> onCancelled) : base(nav, onCompleted, onCancelled)
        {
        }
        
        protected override void Init()
        {
            base.Init();
            // The set hooks return early while VM is null, so callbacks assigned before this point
            // are applied here.
            this.VM.Completed = this.OnCompleted;
            this.VM.Cancelled = this.OnCancelled;
        }
        protected override void OnCompletedSet(Action<GroupRoleViewModel> onCompleted)
        {
            // With no view model yet there is nothing to forward; Init applies the callback later.
            if (this.VM == null) return;
            this.VM.Completed = onCompleted;
        }
        protected override void OnCancelledSet(Action<GroupRoleViewModel> onCancelled)
        {
            if (this.VM == null) return;
            this.VM.Cancelled = onCancelled;
        }
        

        public override void Dispose()
        {
            base.Dispose();
        }

    }
}

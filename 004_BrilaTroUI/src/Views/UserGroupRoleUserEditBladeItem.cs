/*
 * Binds an editing blade for a user group's role users to its underlying view and view model.
 * During initialization and whenever a callback is assigned, the blade copies its completion and
 * cancellation callbacks onto VM. Requests to create or read the new user are passed on to VW.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Core.Views;
using BrilaTro.UI.ViewModels;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;


namespace BrilaTro.UI.Views
{
    /// <summary>
    /// UserGroupRoleUserEditView
    /// </summary>
    public class UserGroupRoleUserEditBladeItem : CoreBladeItem<UserGroupUserRolesViewModel, UserGroupRoleUserEditView, UserGroupRoleEditUserViewModel, UserGroupsNavigation>
    {
        /// <summary>
        /// Creates a new live instance of the <see cref="UserGroupRoleUserEditBladeItem"/>.
        /// </summary>
        public UserGroupRoleUserEditBladeItem()
        {
        }

        /// <summary>
        /// Creates a new live instance of the <see cref="UserGroupRoleUserEditBladeItem"/>.
        /// </summary>
        public UserGroupRoleUserEditBladeItem(UserGroupsNavigation nav) :base(nav)
        {
        }

        /// <summary>
        /// Creates a new live instance of the <see cref="UserGroupRoleUserEditBladeItem"/>.
        /// </summary>
        public UserGroupRoleUserEditBladeItem(UserGroupsNavigation nav, Action<UserGroupUserRolesViewModel> onCompleted, Action<UserGroupUserRolesViewModel> onCancelled) :base(nav,onCompleted,onCancelled)
        {
        }

        /// <summary>
        /// base.Init runs first, then the OnCompleted and OnCancelled values are copied onto VM.
        /// </summary>
        protected override void Init()
        {
            base.Init();
            VM.Completed = OnCompleted;
            VM.Cancelled = OnCancelled;
        }

        /// <summary>
        /// If VM is still null, the assignment is skipped; Init copies OnCompleted onto VM when it
        /// runs.
        /// </summary>
        protected override void OnCompletedSet(Action<UserGroupUserRolesViewModel> onCompleted)
        {
            if(VM==null)
            {
                return;
            }
            VM.Completed = onCompleted;
        }

        /// <summary>
        /// Same as OnCompletedSet: a null VM skips the assignment, and Init later copies
        /// OnCancelled.
        /// </summary>
        protected override void OnCancelledSet(Action<UserGroupUserRolesViewModel> onCancelled)
        {
            if (VM == null)
            {
                return;
            }
            VM.Cancelled = onCancelled;
        }

        /// <summary>
        /// Awaits VW and returns its result unchanged.
        /// </summary>
        public async Task<bool> TryCreateSelectedUserAsync()
        {
            return await VW.TryCreateSelectedUserAsync();
        }

        public UserEditViewModel GetNewUser()
        {
            return VW.GetNewUser();
        }

        /// <summary>
        /// Returns whatever collection VW supplies.
        /// </summary>
        public ObservableCollection<GroupRoleViewModel> GetNewUserRoles()
        {
            return VW.GetNewUserRoles();
        }

        /// <summary>
        /// Adds nothing to base.Dispose.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
        }
    }

    /// <summary>
    /// Shares the view model and navigation types with the blade's view but declares only a
    /// parameterless constructor.
    /// </summary>
    public class UserGroupRoleUserEditViewX : BaseContentView<UserGroupRoleEditUserViewModel, UserGroupsNavigation>
    {
        public UserGroupRoleUserEditViewX() {}
    }
}

/*
 * A detail blade for one user group, built on CoreBladeItem with GroupViewModel,
 * UserGroupDetailsView, UserGroupEditViewModel and UserGroupsNavigation. Its job is to route the
 * completed and cancelled callbacks onto the view model. Init copies them onto VM once, and later
 * changes go through the setter hooks.
 */
using BrilaTro.API;
using BrilaTro.Core.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;
using System;

namespace BrilaTro.UI.Views
{
    public class UserGroupDetailBladeItem : CoreBladeItem<GroupViewModel, UserGroupDetailsView, UserGroupEditViewModel, UserGroupsNavigation>
    {
        public UserGroupDetailBladeItem() : base()
        {
        }

        public UserGroupDetailBladeItem(UserGroupsNavigation nav) : base(nav)
        {
        }

        public UserGroupDetailBladeItem(UserGroupsNavigation nav, Action<GroupViewModel> onCompleted, Action<GroupViewModel> onCancelled) : base(nav, onCompleted, onCancelled)
        {
        }

        protected override void Init()
        {
            // Runs before the callbacks are assigned, since both assignments below dereference VM.
            base.Init();

            VM.Completed = OnCompleted;

            VM.Cancelled = OnCancelled;
        }

        protected override void OnCompletedSet(Action<GroupViewModel> onCompleted)
        {
            // A callback set while VM is still null is not pushed here; Init later copies
            // OnCompleted onto VM instead.
            if (VM == null)
            {
                return;
            }

            VM.Completed = onCompleted;
        }

        protected override void OnCancelledSet(Action<GroupViewModel> onCancelled)
        {
            if (VM == null)
            {
                return;
            }

            VM.Cancelled = onCancelled;
        }

        public override void Dispose()
        {
            base.Dispose();
        }
    }
}

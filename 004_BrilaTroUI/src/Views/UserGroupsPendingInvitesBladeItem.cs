/*
 * Links a blade's completion and cancellation callbacks to its view model. The constructors hand
 * navigation and callbacks to the base class. Init copies the current callbacks onto the view
 * model, and the setter overrides copy later changes, so the view model keeps the latest handlers.
 */
using System;
using BrilaTro.API;
using BrilaTro.Core.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

/// <summary>
/// Blade that hosts <see cref="UserGroupsPendingInvitesView"/> and forwards completed/cancelled
/// callbacks into <see cref="UserGroupsPendingInvitesViewModel"/>.
/// </summary>
public class UserGroupsPendingInvitesBladeItem
    : CoreBladeItem<
        GroupRoleUserViewModel,
        UserGroupsPendingInvitesView,
        UserGroupsPendingInvitesViewModel,
        UserGroupsNavigation>
{
    public UserGroupsPendingInvitesBladeItem()
    {
    }

    public UserGroupsPendingInvitesBladeItem(
        UserGroupsNavigation nav)
        : base(nav)
    {
    }

    public UserGroupsPendingInvitesBladeItem(
        UserGroupsNavigation nav,
        Action<GroupRoleUserViewModel> onCompleted,
        Action<GroupRoleUserViewModel> onCancelled)
        : base(nav, onCompleted, onCancelled)
    {
    }

    protected override void Init()
    {
        base.Init();

        // Forward blade callbacks to the ViewModel selection callbacks.
        VM.Completed = OnCompleted;
        VM.Cancelled = OnCancelled;
    }

    protected override void OnCompletedSet(Action<GroupRoleUserViewModel> onCompleted)
    {
        // A callback set before the view model exists is not applied here; Init copies OnCompleted
        // onto the view model later.
        if (VM == null)
        {
            return;
        }

        VM.Completed = onCompleted;
    }

    protected override void OnCancelledSet(Action<GroupRoleUserViewModel> onCancelled)
    {
        // Same guard as OnCompletedSet: Init applies OnCancelled once the view model exists.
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
